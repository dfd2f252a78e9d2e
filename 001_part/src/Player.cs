/*
 * Drives the player's bike each frame. It steers from device tilt or the mouse, moves forward at
 * accelerateSpeed, sets engine pitch, and slows the bike for braking, time-out and an empty tank.
 * It reads game state from static Controller fields (crashed, canPlay, lanes, fuel, timesUp,
 * Player, times) and writes Controller.speed and Controller.score. The static accelerating,
 * braking, turnLeft and turnRight flags are shared input state, also read by Player_Rotation and
 * Brake_Light. Start and Player_Emitter spawn the chosen bike model as a child and pick its engine
 * clip. Coins, Coins_G, Fuel and OverTake add score, sound and effects.
 */
using System;
using UnityEngine;

[Serializable]
public class Player : MonoBehaviour {

public GameObject[] player;

public float zRot;

public float zRot2;

public bool turbo;
public float turboSpeed;

public bool gameEnd;

public AudioClip superMoto;

public AudioClip customMoto;

public AudioClip crossMoto;

public bool mouse;

[NonSerialized]
public static bool accelerating;

[NonSerialized]
public static bool braking;

[NonSerialized]
public static bool turnLeft;

[NonSerialized]
public static bool turnRight;

public AudioClip scoreAudio;

public AudioClip timeAudio;

public GameObject overTake;

public AudioClip overTakeSound;

public GameObject player_Moto;

public GameObject fuel_Controller;

public GameObject starEffect;

public GameObject message_Score_S;

public GameObject message_Score_G;

public GameObject message_Fuel_Add;
/// <summary>
/// Sets the default for turboSpeed. Serialized Inspector values are applied after construction and
/// replace it.
/// </summary>
public Player (): base() {turboSpeed=20;}

[NonSerialized]
public static float accelerateSpeed=10;

public virtual void Start (){
// The static speed outlives this instance, so it is reset to the starting value of 10 here.
accelerateSpeed = 10;
//Bike Type Sound Setting
if (Controller.Player == 1 || Controller.Player == 5)
GetComponent<AudioSource>().clip=crossMoto;
if (Controller.Player == 3 || Controller.Player == 7)
GetComponent<AudioSource>().clip=customMoto;
if (Controller.Player == 2 || Controller.Player == 4 || Controller.Player == 6 || Controller.Player == 8)
GetComponent<AudioSource>().clip=superMoto;

GetComponent<AudioSource>().Play();

gameEnd=false;
player_Moto =  GameObject.Find("Player_Moto");
fuel_Controller = GameObject.Find("Fuel_Controller");

// Controller.Player counts from 1, so bike 1 spawns player[0]. The bike takes x from this object,
// is placed 0.12 ahead on z, and is parented here so it follows this transform.
player_Moto = Instantiate(player[Controller.Player-1]) as GameObject;
Vector3 motoPosition = player_Moto.transform.position;
motoPosition.x = transform.position.x;
player_Moto.transform.position = motoPosition;
motoPosition = player_Moto.transform.position;
motoPosition.z = transform.position.z + 0.12f;
player_Moto.transform.position = motoPosition;
player_Moto.transform.parent = transform;
}

/// <summary>
/// Repeats Start's spawn and clip choice, but does not reset speed or gameEnd.
/// </summary>
public virtual void Player_Emitter (){
player_Moto = Instantiate(player[Controller.Player-1]) as GameObject;
Vector3 motoPosition = player_Moto.transform.position;
motoPosition.x = transform.position.x;
player_Moto.transform.position = motoPosition;
motoPosition = player_Moto.transform.position;
motoPosition.z = transform.position.z + 0.12f;
player_Moto.transform.position = motoPosition;
player_Moto.transform.parent = transform;

//Bike Type Sound Setting
if (Controller.Player == 1 || Controller.Player == 5)
GetComponent<AudioSource>().clip=crossMoto;
if (Controller.Player == 3 || Controller.Player == 7)
GetComponent<AudioSource>().clip=customMoto;
if (Controller.Player == 2 || Controller.Player == 4 || Controller.Player == 6 || Controller.Player == 8)
GetComponent<AudioSource>().clip=superMoto;

GetComponent<AudioSource>().Play();
}

public virtual void Coins (){
// Score scales with the multiplier Controller.times: at times 3, a coin adds 30.
Controller.score = Controller.score + 10 * Controller.times;
GetComponent<AudioSource>().PlayOneShot (scoreAudio);
Instantiate(message_Score_S);
GameObject starEffectGo = Instantiate(starEffect);
starEffectGo.transform.position = transform.position;
starEffectGo.transform.parent = transform;
}

public virtual void Coins_G (){
Controller.score = Controller.score + 100 * Controller.times;
GetComponent<AudioSource>().PlayOneShot (timeAudio);
Instantiate(message_Score_G);
GameObject starEffectGo = Instantiate(starEffect);
starEffectGo.transform.position = transform.position;
starEffectGo.transform.parent = transform;
}

public virtual void Fuel (){
// Fuel refill is handled by Fuel_Controller through a message. DontRequireReceiver means no error
// is raised when nothing there handles it.
fuel_Controller.SendMessage("Fuel", SendMessageOptions.DontRequireReceiver);
GetComponent<AudioSource>().PlayOneShot (timeAudio);
Instantiate(message_Fuel_Add);
GameObject starEffectGo = Instantiate(starEffect);
starEffectGo.transform.position = transform.position;
starEffectGo.transform.parent = transform;
}

public virtual void OverTake (){
Instantiate(message_Score_G);
GetComponent<AudioSource>().PlayOneShot (overTakeSound);
Controller.score = Controller.score + 100 * Controller.times;
}

public virtual void Update (){
// The x position is clamped to the range -2.94 to 2.2 only in four-lane mode. The clamp runs
// before this frame's steering, so a frame's steering can overshoot until the next clamp.
if (Controller.crashed == false && Controller.canPlay == true && Controller.lanes == 4)
{
if( transform.position.x > 2.2f)
{
Vector3 rightLimit = transform.position;
rightLimit.x = 2.2f;
transform.position = rightLimit;
}
if( transform.position.x < -2.94f)
{
Vector3 leftLimit = transform.position;
leftLimit.x = -2.94f;
transform.position = leftLimit;
}
}

//mouse control on desktop
if (Controller.crashed == false && Controller.canPlay == true)
if (mouse == false)
{
Vector3 tiltPosition = transform.position;
// Tilt moves x at tilt times 15 per second: a tilt of 0.5 over a 0.02 s frame shifts x by 0.15.
tiltPosition.x = transform.position.x + Input.acceleration.x * Time.deltaTime * 15;
transform.position = tiltPosition;
// The target roll is minus the tilt times 90, so a tilt of 0.5 gives -45 degrees. Lerp with
// deltaTime*5 eases zRot toward it instead of snapping.
float targetZRot = -Input.acceleration.x*90;
zRot=Mathf.Lerp(zRot, targetZRot, Time.deltaTime*5);
transform.rotation = Quaternion.Euler(new Vector3(0, 0, zRot));
}
else
{
// This else belongs to the inner mouse test, so mouse steering also runs only while not crashed
// and playable. The mouse moves x 10 units per second per axis unit, and the bike rolls by half of
// the smoothed value.
Vector3 mousePosition = transform.position;
mousePosition.x = transform.position.x + Input.GetAxis("Mouse X") * Time.deltaTime * 10;
transform.position = mousePosition;
float targetZRot2 = Input.GetAxis("Mouse X")*160;
zRot2=Mathf.Lerp(zRot2, targetZRot2, Time.deltaTime*5);
transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -zRot2/2));
}
// Rolls the bike back upright whenever play stops or the bike has crashed.
if (Controller.crashed == true||!Controller.canPlay)
transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));

if (Controller.crashed == false)
{
// Controller.speed gets the value from before this frame's change, so the 40 threshold below is
// tested against that value.
Controller.speed = accelerateSpeed;
Vector3 forwardPosition = transform.position;
forwardPosition.z = transform.position.z + accelerateSpeed * Time.deltaTime;
transform.position = forwardPosition;

((AudioSource)GetComponent(typeof(AudioSource))).pitch = accelerateSpeed/20;
if (accelerating == true && !braking)
{
// Acceleration is 8 per second up to speed 40, then 2 per second above it.
if (Controller.speed <= 40)
{accelerateSpeed += 8 * Time.deltaTime;}
if (Controller.speed > 40)
{accelerateSpeed += 2 * Time.deltaTime;}
}
// With neither pedal pressed, speed coasts down at 8 per second while above 10. The last step can
// leave it slightly under 10.
if (!accelerating)
{if (!braking)
	{if (accelerateSpeed > 10)
		{accelerateSpeed -= 8 * Time.deltaTime;}
		}
		}
}

if (braking == true || Controller.timesUp == true)
{
if (accelerateSpeed > 2)
{accelerateSpeed -= 60 * Time.deltaTime;}
if (((AudioSource)GetComponent(typeof(AudioSource))).pitch >= 1)
{((AudioSource)GetComponent(typeof(AudioSource))).pitch = ((AudioSource)GetComponent(typeof(AudioSource))).pitch - 0.6f * Time.deltaTime;}
}

// An empty tank slows the bike more gently, at 4 per second, with the same pitch drop.
if (Controller.fuel == false)
{
if (accelerateSpeed > 2)
{accelerateSpeed -= 4 * Time.deltaTime;}
if (((AudioSource)GetComponent(typeof(AudioSource))).pitch >= 1)
{((AudioSource)GetComponent(typeof(AudioSource))).pitch = ((AudioSource)GetComponent(typeof(AudioSource))).pitch - 0.6f * Time.deltaTime;}
}

//for crashed
if (Controller.crashed == true)
{
GetComponent<AudioSource>().Stop();
	}
}
}
