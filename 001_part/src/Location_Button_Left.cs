/*
 * An empty MonoBehaviour that declares no fields or methods.
 */
using UnityEngine;

[System.Serializable]
public class Location_Button_Left : MonoBehaviour {

}
