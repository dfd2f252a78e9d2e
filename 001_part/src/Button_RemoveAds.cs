using UnityEngine;

//this script is attached to the Remove Ads button
[System.Serializable]
public class Button_RemoveAds : MonoBehaviour {

    //our constructor
    public Button_RemoveAds()
    {
    }

    public virtual void Start()
    {
    }

    //call this function if the button is pressed
    public virtual void Button()
    {
        //if we're not running a question
        if (!Controller.showingQuestion)
        {
            // Presses while a question is showing do nothing; otherwise the button only plays its
            // click sound.
            GetComponent<AudioSource>().Play();                 //button press click
        }
    }

    public virtual void Main()
    {
    }
}
