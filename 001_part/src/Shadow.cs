/*
 * Zeroes this object's world x and z Euler angles every frame and keeps its y rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class Shadow : MonoBehaviour {

public virtual void Start (){}
public virtual void Update (){
Vector3 angles = transform.eulerAngles;
angles.x = 0;
transform.eulerAngles = angles;
angles = transform.eulerAngles;
angles.z = 0;
transform.eulerAngles = angles;
}
}
