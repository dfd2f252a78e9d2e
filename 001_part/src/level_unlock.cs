/*
 * On start, marks the level given by the level field as unlocked by setting its Controller flag to
 * 1; values outside 3 to 8 change nothing.
 */
using UnityEngine;
using System;

[Serializable]
public class level_unlock : MonoBehaviour
{
	public int level = 3;
	
    public void Start()
    {
		if(level == 3)
		{
       		Controller.level03 = 1;
		}
		if(level == 4)
		{
       		Controller.level04 = 1;
		}
		if(level == 5)
		{
       		Controller.level05 = 1;
		}
		if(level == 6)
		{
       		Controller.level06 = 1;
		}
		
		if(level == 7)
		{
       		Controller.level07 = 1;
		}
		
		if(level == 8)
		{
       		Controller.level08 = 1;
		}
    }
}
