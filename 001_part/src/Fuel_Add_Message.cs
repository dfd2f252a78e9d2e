/*
 * Moves its object with the object named "Player" on x and z each frame, then destroys itself 0.6
 * seconds after starting.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Fuel_Add_Message : MonoBehaviour
{
    public GameObject player;
    
        public virtual IEnumerator Start()
    {
        // Start runs up to its first yield before the first Update, so player is set by then.
        player = GameObject.Find("Player");
        yield return new WaitForSeconds(0.6f);
        Destroy(gameObject);
    }
    
    public virtual void Update()
    {
        Vector3 position = transform.position;
        // The x value sits 0.1 units left of the player; y keeps its own value.
        position.x = player.transform.position.x - 0.1f;
        transform.position = position;
        position = transform.position;
        position.z = player.transform.position.z;
        transform.position = position;
    }
}
