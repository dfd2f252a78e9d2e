/*
 * Hides this object's renderer while Controller.crashed is true and shows it otherwise. It also
 * zeroes the world Euler angles each frame so the object stays unrotated.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerShadow : MonoBehaviour {

public virtual void Start (){}
public virtual void Update (){
if (Controller.crashed == true)
	{
	GetComponent<Renderer>().enabled=false;
	}
	
if (Controller.crashed == false)
	{
	GetComponent<Renderer>().enabled=true;
	}
	
Vector3 angles = transform.eulerAngles;
angles.x = 0;
transform.eulerAngles = angles;
angles = transform.eulerAngles;
angles.y = 0;
transform.eulerAngles = angles;
angles = transform.eulerAngles;
angles.z = 0;
transform.eulerAngles = angles;
}
}
