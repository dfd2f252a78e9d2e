/*
 * On start, moves this object under Player_Moto_Holder and destroys the existing object named
 * Player_Moto_Selection. It then takes that name itself.
 */
using System;
using UnityEngine;

[Serializable]
public class Player_Moto_Selection : MonoBehaviour {

public virtual void Start (){
Transform _player_Moto_Holder;
_player_Moto_Holder = GameObject.Find("Player_Moto_Holder").transform;
transform.parent = _player_Moto_Holder.transform;
Destroy(GameObject.Find("Player_Moto_Selection"));
transform.name = "Player_Moto_Selection";
}
}
