/*
 * Yaws and rolls the bike from the shared Player input flags while Controller.canPlay is true.
 * rotateAngle counts the yaw applied so far, in degrees, and stops turning at plus or minus
 * rotateAngleMax. Each yaw step comes with a roll step in the opposite direction at
 * rotationSpeedZ. With no turn flag set, the same steps run in reverse until rotateAngle returns
 * to zero. brakingAngle tracks a tilt on x in the same way while braking and unwinds it when
 * braking ends.
 */
using System;
using UnityEngine;

[Serializable]
public class Player_Rotation : MonoBehaviour {
public int rotationSpeedY;

public int rotationSpeedZ;

public float rotateAngle;

public float rotateAngleMax;

public float brakingAngle;
/// <summary>
/// The defaults give 20 degrees per second of yaw and 40 of roll. Reaching the 12-degree cap
/// therefore takes 0.6 s and rolls the bike about 24 degrees.
/// </summary>
public Player_Rotation (){
rotationSpeedY=20;

rotationSpeedZ=40;

rotateAngleMax=12;
}
public virtual void Update (){
if (Controller.canPlay == true)
{

//for turing right
if (Player.turnRight == true && rotateAngle < rotateAngleMax)
{
//player z rot
Vector3 angles = transform.eulerAngles;
angles.z = transform.eulerAngles.z - rotationSpeedZ * Time.deltaTime;
transform.eulerAngles = angles;
//player y rot
angles = transform.eulerAngles;
angles.y = transform.eulerAngles.y + rotationSpeedY * Time.deltaTime;
transform.eulerAngles = angles;
rotateAngle += rotationSpeedY * Time.deltaTime;
}

//for turing left
if (Player.turnLeft == true && rotateAngle > -rotateAngleMax)
{
Vector3 angles = transform.eulerAngles;
angles.z = transform.eulerAngles.z + rotationSpeedZ * Time.deltaTime;
transform.eulerAngles = angles;
angles = transform.eulerAngles;
angles.y = transform.eulerAngles.y - rotationSpeedY * Time.deltaTime;
transform.eulerAngles = angles;
rotateAngle -= rotationSpeedY * Time.deltaTime;
}

//for come center
if (Player.turnRight == false && Player.turnLeft == false)
{
if (rotateAngle < 0)
{
Vector3 angles = transform.eulerAngles;
angles.z = transform.eulerAngles.z - rotationSpeedZ * Time.deltaTime;
transform.eulerAngles = angles;
angles = transform.eulerAngles;
angles.y = transform.eulerAngles.y + rotationSpeedY * Time.deltaTime;
transform.eulerAngles = angles;
rotateAngle += rotationSpeedY * Time.deltaTime;
}

if (rotateAngle > 0)
{
Vector3 angles = transform.eulerAngles;
angles.z = transform.eulerAngles.z + rotationSpeedZ * Time.deltaTime;
transform.eulerAngles = angles;
angles = transform.eulerAngles;
angles.y = transform.eulerAngles.y - rotationSpeedY * Time.deltaTime;
transform.eulerAngles = angles;
rotateAngle -= rotationSpeedY * Time.deltaTime;
}
}

//braking angle
if (Player.braking == true && brakingAngle < rotateAngleMax)
{
Vector3 angles = transform.eulerAngles;
angles.x = transform.eulerAngles.x + rotationSpeedZ * Time.deltaTime;
transform.eulerAngles = angles;
// The x tilt steps at rotationSpeedZ, but brakingAngle counts at rotationSpeedY. At the cap of 12,
// x has therefore tilted about 24 degrees.
brakingAngle += rotationSpeedY * Time.deltaTime;
}

//come center
if (Player.braking == false && brakingAngle > 0)
{
Vector3 angles = transform.eulerAngles;
angles.x = transform.eulerAngles.x - rotationSpeedZ * Time.deltaTime;
transform.eulerAngles = angles;
brakingAngle -= rotationSpeedY * Time.deltaTime;
}

}
}
}
