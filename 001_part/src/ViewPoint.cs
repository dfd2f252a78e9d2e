/*
 * After a crash, moves this object along local z at 8 units per second until its local z reaches
 * 10.
 */
using System;
using UnityEngine;

[Serializable]
public class ViewPoint : MonoBehaviour {

public virtual void Update (){
if (Controller.crashed == true)
		{
		if (transform.localPosition.z < 10)
		{
			Vector3 position = transform.localPosition;
			position.z = transform.localPosition.z + 8 * Time.deltaTime;
			transform.localPosition = position;
		}
		}
}
}
