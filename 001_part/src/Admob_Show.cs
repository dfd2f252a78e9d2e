/*
 * On start, tells the scene object named Ads_Initialize to run its Show handler, then one second
 * later spawns the load prefab.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class Admob_Show : MonoBehaviour
{
    public GameObject ads_Initialize;
    public GameObject load;


    public IEnumerator Start()
    {
        ads_Initialize = GameObject.Find("Ads_Initialize");

        // DontRequireReceiver means no error is raised if that object has no Show method.
        ads_Initialize.SendMessage("Show", SendMessageOptions.DontRequireReceiver);
        
        yield return new WaitForSeconds(1);
        Instantiate(load);
    }
}
