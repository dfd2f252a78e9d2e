/*
 * Runs a fuel gauge drawn as a GUI button. While Controller.canPlay is true, the portrait x
 * position slides left. Once it passes -573.17, NoFuel clears Controller.fuel and canPlay, waits
 * one second and spawns the no-fuel message. Fuel() resets the gauge to full, and OnGUI scales a
 * 1920x1080 layout to the real screen.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Fuel_Controller : MonoBehaviour
{
    public float native_width = 1920;
    public float native_height = 1080;
    public float xPositionPortrait = 1F;
    public float yPositionPortrait = 1F;
    public float xSizePortrait = 1F;
    public float ySizePortrait = 1F;
    public float xPositionLandScape = 1F;
    public float yPositionLandScape = 1F;
    public float xSizeLandScape = 1F;
    public float ySizeLandScape = 1F;
    public GUISkin guiSkin;
    public GUIStyle style_1;
    public int depth = 1;
    public GameObject message_NoFuel;
    
    public virtual void Start()
    {
        // -12.2 is the full position, the same value Fuel() restores.
        xPositionPortrait = -12.2f;
    }
    
    public virtual void Update()
    {
        bool condicion = true;
        if (Controller.canPlay == condicion)
        {
            // The gauge drains 2 units per second, so going from -12.2 past -573.17 (560.97 units)
            // takes about 280 seconds.
            xPositionPortrait -= (2) * Time.deltaTime;
            if (!(xPositionPortrait >= -573.17f))
            {
                // NoFuel sets canPlay to false before its first yield, so when Controller.fuel is
                // true the drain stops on this same frame.
                StartCoroutine(NoFuel());
            }
        }
    }
    
    public virtual void Fuel()
    {
        xPositionPortrait = -12.2f;
    }
    
    public virtual IEnumerator NoFuel()
    {
        bool NoFuelCondition = true;
        if (Controller.canPlay == NoFuelCondition && Controller.fuel == NoFuelCondition)
        {
            Controller.fuel = false;
            Controller.canPlay = false;
            yield return new WaitForSeconds(1);
            Instantiate(message_NoFuel);
        }
    }
    
    public virtual void OnGUI()
    {
        GUI.depth = depth;
        GUI.skin = guiSkin;
        // For example, on a 1280x720 screen rx and ry are both about 0.667.
        float rx = Screen.width / native_width;
        float ry = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
        // The landscape branch draws a fixed rectangle, so the moving x position is only seen in
        // portrait.
        if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
        {
            bool conditionLandscape = GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1);
        }
        else
        {
            bool conditionPortrait = GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1);
        }
    }
}
