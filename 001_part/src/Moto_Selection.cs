using UnityEngine;

[System.Serializable]
public class Moto_Selection : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		//eliminando la foto de la moto anterior
		Destroy(GameObject.Find("Moto"));
		
		//cambiando el  nombre del objeto para que cumpla con las reglas del destroy object
		transform.name="Moto";
		
	}
}
