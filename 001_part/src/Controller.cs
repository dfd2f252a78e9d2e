/*
 * Holds game-wide state in static fields that other scripts read and write directly, such as the
 * selected vehicle, unlock flags, prices, counters and settings. On start the component sets the
 * screen resolution and copies saved values from PlayerPrefs into those statics. It then starts or
 * stops its own audio from the saved music setting, keeps its object alive across scene loads and
 * turns off screen sleep. After six seconds it opens the MainMenu scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

[Serializable]
public class Controller : MonoBehaviour
{
    [NonSerialized]
    public static bool canPlay;

    [NonSerialized]
    public static bool crashed;

    [NonSerialized]
    public static bool paused;

    [NonSerialized]
    public static bool timesUp;

    [NonSerialized]
    public static bool showingQuestion;

    [NonSerialized]
    public static float Player_acceleration = 10;

    [NonSerialized]
    public static float Player_speed = 20;

    [NonSerialized]
    public static int score;

    [NonSerialized]
    public static float distance;

    [NonSerialized]
    public static float highSpeed;

    [NonSerialized]
    public static float overtakes;

    [NonSerialized]
    public static float total;

    [NonSerialized]
    public static float totalAmount;

    [NonSerialized]
    public static bool scoreTable;

    [NonSerialized]
    public static bool levelComplete;

    [NonSerialized]
    public static bool giro;

    [NonSerialized]
    public static bool horning;

    [NonSerialized]
    public static float levelPositionZ;
	
	/// <summary>
	/// Unlock flags for vehicles 3 to 8, read from PlayerPrefs in GetInt, so a missing key leaves a
	/// vehicle at 0; moto_unlock sets them to 1.
	/// </summary>
	[NonSerialized]
    public static int Player03;
	
	[NonSerialized]
    public static int Player04;
	
	[NonSerialized]
    public static int Player05;
	
	[NonSerialized]
	public static int Player06;
	
	
	[NonSerialized]
	public static int Player07;
	
	[NonSerialized]
	public static int Player08;
	
	/// <summary>
	/// Level flags follow the same rule: 0 when never saved, and level_unlock can raise level03 to
	/// level08 to 1.
	/// </summary>
	[NonSerialized]
    public static int level02;
	
	[NonSerialized]
	public static int level03;
	
	[NonSerialized]
	public static int level04;
	
	[NonSerialized]
	public static int level05;
	
	[NonSerialized]
	public static int level06;
	
	[NonSerialized]
	public static int level07;
	
	[NonSerialized]
	public static int level08;
	
	[NonSerialized]
    public static int gameMode02;
	
	[NonSerialized]
    public static int gameMode03;
	
	[NonSerialized]
    public static int gameMode04;

    [NonSerialized]
    public static float speed;

    [NonSerialized]
    public static float turboMoney;

    [NonSerialized]
    public static float @record;

    [NonSerialized]
    public static float totalMoney;

    /// <summary>
    /// Start compares this exact string with "ON"; any other value stops the music.
    /// </summary>
    [NonSerialized]
    public static string music = "ON";

    [NonSerialized]
    public static int screenOrientation = 1;

    [NonSerialized]
    public static int times = 1;

    [NonSerialized]
    public static int screen = 1;

    [NonSerialized]
    public static int ads = 1;

    /// <summary>
    /// The initializer 1 is replaced in GetInt, which reads 0 when no Rate key has been saved.
    /// </summary>
    [NonSerialized]
    public static int rate = 1;

    [NonSerialized]
    public static bool gpgsLogged = true;

    [NonSerialized]
    public static float roadDivision = 0.372953F;

    [NonSerialized]
    public static float turningDivision = 0.372953F;

    [NonSerialized]
    public static float vehicleInterval = 1;

    [NonSerialized]
    public static int canLoadInts = 1;

    /// <summary>
    /// Index of the selected vehicle, moved within 1 to 8 by the selection buttons and up to 4 by
    /// leftRight1.
    /// </summary>
    [NonSerialized]
    public static int Player = 1;

    /// <summary>
    /// Player01, Player02, level01 and gameMode01 start at 1 and GetInt never reads them, so they
    /// stay available without a save.
    /// </summary>
    [NonSerialized]
    public static int Player01 = 1;

    [NonSerialized]
    public static float Player01Price = 10000;

    [NonSerialized]
    public static int Player02 = 1;

    [NonSerialized]
    public static float Player02Price = 14000;

    [NonSerialized]
    public static float Player03Price = 18000;

    [NonSerialized]
    public static float Player04Price = 26000;

    [NonSerialized]
    public static float Player05Price = 30000;

    [NonSerialized]
    public static float Player06Price = 40000;

    [NonSerialized]
    public static float Player07Price = 50000;

    [NonSerialized]
    public static float Player08Price = 60000;

    [NonSerialized]
    public static string color = "Green";

    [NonSerialized]
    public static int level = 1;

    [NonSerialized]
    public static int city = 1;

    [NonSerialized]
    public static int level01 = 1;

    [NonSerialized]
    public static float level01Price = 8000;

    [NonSerialized]
    public static float level02Price = 10000;

    [NonSerialized]
    public static float level03Price = 12000;

    [NonSerialized]
    public static float level04Price = 16000;

    [NonSerialized]
    public static float level05Price = 16000;

    [NonSerialized]
    public static float level06Price = 16000;

    [NonSerialized]
    public static float level07Price = 16000;

    [NonSerialized]
    public static float level08Price = 16000;

    [NonSerialized]
    public static int gameMode = 1;

    [NonSerialized]
    public static int gameMode01 = 1;

    [NonSerialized]
    public static float gameMode01Price = 8000;

    [NonSerialized]
    public static float gameMode02Price = 10000;

    [NonSerialized]
    public static float gameMode03Price = 12000;

    [NonSerialized]
    public static float gameMode04Price = 16000;

    [NonSerialized]
    public static float challengerSpeed = 30;

    [NonSerialized]
    public static int lanes = 4;

    [NonSerialized]
    public static bool fuel = true;



    public IEnumerator Start()
    {
        Screen.SetResolution(480, 800, true);
		
		// Must run before the music check below, because that check reads the music value this
		// call loads.
		GetInt();
		
		if(music == "ON")
		{
			MusicOn();
		}
		else
		{
			MusicOff();
		}
		
		// Keeps this object and its AudioSource alive after the scene change below, so the music
		// continues.
		DontDestroyOnLoad(transform.gameObject);

        // -1 is Unity's never-sleep value, so the screen stays on.
        Screen.sleepTimeout = -1;

        // Holds the current scene for six seconds; the load by name works only if MainMenu is in
        // the build.
        yield return new WaitForSeconds(6);
        Application.LoadLevel("MainMenu");
    }
	
	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a key that was never saved, so on first launch every flag
	/// here reads 0, as does totalAmount.
	/// </summary>
	public void GetInt()
	{
		totalAmount = PlayerPrefs.GetInt( "TotalAmount" );
		
		Player03 = PlayerPrefs.GetInt( "player03" );
		
		Player04 = PlayerPrefs.GetInt( "player04" );
		
		Player05 = PlayerPrefs.GetInt( "player05" );
		
		Player06 = PlayerPrefs.GetInt( "player06" );
		
		Player07 = PlayerPrefs.GetInt( "player07" );
		
		Player08 = PlayerPrefs.GetInt( "player08" );
		

		
		level02 = PlayerPrefs.GetInt( "level02" );
		
		level03 = PlayerPrefs.GetInt( "level03" );
		
		level04 = PlayerPrefs.GetInt( "level04" );
		
		level05 = PlayerPrefs.GetInt( "level05" );
		
		level06 = PlayerPrefs.GetInt( "level06" );
		
		level07 = PlayerPrefs.GetInt( "level07" );
		
		level08 = PlayerPrefs.GetInt( "level08" );
		

		
		gameMode02 = PlayerPrefs.GetInt( "gameMode02" );
		
		gameMode03 = PlayerPrefs.GetInt( "gameMode03" );
		
		gameMode04 = PlayerPrefs.GetInt( "gameMode04" );
		
		// Falls back to "ON", so music plays on first launch.
		music = PlayerPrefs.GetString( "Music", "ON" );
		
		rate = PlayerPrefs.GetInt( "Rate" );
	}
	
	/// <summary>
	/// Both music methods use the AudioSource on this same object, which must have one.
	/// </summary>
	public void MusicOn()
	{
		GetComponent<AudioSource>().Play();
	}
	
	public void MusicOff()
	{
		GetComponent<AudioSource>().Stop();
	}
}
