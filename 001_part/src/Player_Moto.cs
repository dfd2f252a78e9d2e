/*
 * Renames its object, finds "Player" and starts its default animation. Crash runs only while play
 * is allowed and the player has neither crashed nor run out of time. It stops the player's audio,
 * plays the crash sound, spawns the effect at the parent's position and plays the fall clip. After
 * one second it spawns the continue menu and destroys itself.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Player_Moto : MonoBehaviour
{
    public AnimationClip playerFall;
    public AudioClip money;
    public AudioClip crashSound;
    public AudioClip fuel;
    public GameObject fuelController;
    public GameObject scoreTable;
    public GameObject player;
    public GameObject crashEffect;
    public GameObject menu_continue;

    public virtual void Start()
    {
        gameObject.name = "Player_Moto";
        player = GameObject.Find("Player");
        GetComponent<UnityEngine.Animation>().Play();
    }

    public virtual IEnumerator Crash()
    {
        bool crashCondition = true;
        if (Controller.canPlay == crashCondition && !Controller.crashed && !Controller.timesUp)
        {
            player.GetComponent<AudioSource>().Stop();
            GetComponent<AudioSource>().PlayOneShot(crashSound);
            GameObject crashFX;
            crashFX = Instantiate(crashEffect);
            crashFX.transform.position = transform.parent.position;
            GetComponent<UnityEngine.Animation>().Play(playerFall.name);
            // Setting crashed before the wait makes any further Crash call during that second do
            // nothing.
            Controller.crashed = true;
            yield return new WaitForSeconds(1);
            Instantiate(menu_continue);
            Destroy(gameObject);
        }
    }

}
