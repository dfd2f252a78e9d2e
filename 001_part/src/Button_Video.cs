using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//this script is attached to the get point button.
[System.Serializable]
public class Button_Video : MonoBehaviour {

    //our constructor
    public Button_Video()
    {
    }

    public virtual void Start()
    {
    }

    //call this function if the button is pressed
    public virtual IEnumerator Button()
	{
        //if we're not running a question
        if(!Controller.showingQuestion)
		{
            GetComponent<AudioSource>().Play();										//button press click
            // DontRequireReceiver means no error is raised when nothing on that object handles
            // Video_Show.
            GameObject.Find("HeyZap_Ads").SendMessage("Video_Show", SendMessageOptions.DontRequireReceiver);			//broadcast we're showing a video
            yield return new WaitForSeconds (1);
            Controller.totalAmount += 5000;												//add the correct amount.
            // PlayerPrefs stores ints, so the total is cast before saving.
            UnityEngine.PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);		//update PlayerPrefs
		}
	}

    public virtual void Main()
    {
    }
}
