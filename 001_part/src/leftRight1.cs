/*
 * Draws an immediate-mode button placed and sized as fractions of the screen; each click advances
 * the selected vehicle up to 4 and spawns the prefab for the resulting index.
 */
using UnityEngine;
using System;

[Serializable]
public class leftRight1 : MonoBehaviour
{
	
	public GameObject controller; 
	public GameObject RateQuestion;
	
	public float PositionX = 0.1f;
	public float PositionY = 0.1f;
	public float SizeX = 0.1f;
	public float SizeY = 0.1f;
	
	
	public GUISkin generalGUISkin;
	public int depth = 1;
	
	
	
	public GameObject Player_01;
	public GameObject Player_02;
	public GameObject Player_03;
	public GameObject Player_04;

 
 public void OnGUI()
 {
	GUI.depth = depth;
	
	GUI.skin =   				generalGUISkin;
  
    // Rect values are screen fractions, e.g. PositionX 0.1 on a 480-pixel-wide screen puts the
    // left edge at 48 pixels.
    if(GUI.Button(new Rect(Screen.width * PositionX, Screen.height * PositionY, Screen.width * SizeX, Screen.height * SizeY), "") )
	{
		// At 4 the index stays put, yet Player_04 is still spawned on each click.
		if(Controller.Player < 4)
		{
			Controller.Player ++;
		}
					
					
		if(Controller.Player == 1)
		{
			Instantiate(Player_01);
		}
		
		if(Controller.Player == 2)
		{
			Instantiate(Player_02);
		}
		
		
		if(Controller.Player == 3)
		{
			Instantiate(Player_03);
		}
		if(Controller.Player == 4)
		{
			Instantiate(Player_04);
		}
	}
 }
    
}
