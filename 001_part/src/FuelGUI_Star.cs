/*
 * Removes its own game object a tenth of a second after it starts.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class FuelGUI_Star : MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(0.1f);
        Destroy(gameObject);
    }
}
