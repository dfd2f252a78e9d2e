/*
 * Every frame, places this GUITexture on or off screen according to whether the selected
 * Controller.Player has its flag set, and loads the level scene when the texture is tapped or
 * clicked. Start is empty.
 */
using UnityEngine;

[System.Serializable]
public class Selection_Button_Play_BKP : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// GUITexture positions are viewport fractions, so x 0.5 centres the button and x 4 puts it
		// past the right edge. For example, Player 3 with Player03 at 0 gets no visible button.
		// Other flag values keep the last x, and y and z never change.
		if(Controller.Player==1 && Controller.Player01==1){
			transform.position=new Vector3(((float)(0.5)),transform.position.y,transform.position.z);
		}		
		if(Controller.Player==1 && Controller.Player01==0){
			transform.position=new Vector3(((float)(4)),transform.position.y,transform.position.z);
		}
		
		if(Controller.Player==2 && Controller.Player02==1){
			transform.position=new Vector3(((float)(0.5)),transform.position.y,transform.position.z);
		}
		if(Controller.Player==2 && Controller.Player02==0){
			transform.position=new Vector3(((float)(4)),transform.position.y,transform.position.z);
		}
		
		if(Controller.Player==3 && Controller.Player03==1){
			transform.position=new Vector3(((float)(0.5)),transform.position.y,transform.position.z);
		}
		if(Controller.Player==3 && Controller.Player03==0){
			transform.position=new Vector3(((float)(4)),transform.position.y,transform.position.z);
		}		
		
		if(Controller.Player==4 && Controller.Player04==1){
			transform.position=new Vector3(((float)(0.5)),transform.position.y,transform.position.z);
		}		
		if(Controller.Player==4 && Controller.Player04==0){
			transform.position=new Vector3(((float)(4)),transform.position.y,transform.position.z);
		}
		
		// Needs exactly one touch that has ended inside the texture, while OnMouseDown handles
		// mouse input.
		if(Input.touchCount==1){ 
			Touch mytouch=Input.touches[0] ;
			if(mytouch.phase==TouchPhase.Ended    && GetComponent<GUITexture>().HitTest(mytouch.position)){
				GetComponent<AudioSource>().Play();
				Application.LoadLevel("level");
			}
		}
		
	}
	
	void OnMouseDown(){
		GetComponent<AudioSource>().Play();
		Application.LoadLevel("level");
	}
	
}
