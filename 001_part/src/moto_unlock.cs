/*
 * On start, sets the Controller unlock flag for the vehicle numbered by moto to 1; only values 3
 * to 8 have an effect.
 */
using UnityEngine;
using System;

[Serializable]
public class moto_unlock : MonoBehaviour
{
	public int moto = 3;
	
    public void Start()
    {
		if(moto == 3)
		{
       		Controller.Player03 = 1;
		}
		if(moto == 4)
		{
       		Controller.Player04 = 1;
		}
		if(moto == 5)
		{
       		Controller.Player05 = 1;
		}
		if(moto == 6)
		{
			Controller.Player06 = 1;
		}

		if(moto == 7)
		{
			Controller.Player07 = 1;
		}

		if(moto == 8)
		{
			Controller.Player08 = 1;
		}
    }
}
