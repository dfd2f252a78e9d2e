/*
 * An empty component that adds nothing to MonoBehaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class Player_Emitter : MonoBehaviour {
}
