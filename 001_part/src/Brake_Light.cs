/*
 * Each frame, scales this object to 0.01 on every axis while Player.braking is false and to 0.03
 * while it is true. It destroys itself once Controller.crashed is set.
 */
using System;
using UnityEngine;

[Serializable]
public class Brake_Light : MonoBehaviour {

public virtual void Update (){
if (!Player.braking)
	{
		Vector3 scale = transform.localScale;
		scale.x = 0.01f;
		transform.localScale = scale;
		// Each axis is reread and written in turn, so by the end of the frame all three axes hold
		// the same value.
		scale = transform.localScale;
		scale.y = 0.01f;
		transform.localScale = scale;
		scale = transform.localScale;
		scale.z = 0.01f;
		transform.localScale = scale;
		}
		if (Player.braking == true)
{ Vector3 scale = transform.localScale;
		scale.x = 0.03f;
		transform.localScale = scale;

		scale = transform.localScale;
		scale.y = 0.03f;
		transform.localScale = scale;

		scale = transform.localScale;
		scale.z = 0.03f;
		transform.localScale = scale;}
	if (Controller.crashed == true)
	{Destroy (gameObject);}
	
}
}
