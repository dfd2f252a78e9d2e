/*
 * Turns one line of text into engine input and frames, and gives back what the engine reported
 * meanwhile. The constructor resets the static engine state, points PlayerPrefs at the given file,
 * hooks Engine.Report into output and registers the scenes, so it must run before any Do. Do reads
 * the command's first word, sets Input, static game flags or the tap target, then runs frames
 * through Engine.Frame, which reads that input and clears it at the frame's end.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Plays the engine's part: runs frames and passes on the player's input, one command a line, and
// gives back what the engine reported while it ran.
public class Host
{
	public string output = "";

	public Host(string prefsPath)
	{
		Engine.Reset();
		PlayerPrefs.path = prefsPath;
		// Reports pile up in output, and Do empties it first, so each Do returns only its own
		// lines.
		Engine.Report = line => output += line + "\n";
		Scenes.Register();
	}

	public string Do(string command)
	{
		output = "";
		string[] w = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// Looked up before the switch: null when there is no second word or no object of that
		// name.
		GameObject go = w.Length > 1 ? GameObject.Find(w[1]) : null;
		// An empty line reads as "", which falls to default as an unknown command.
		switch (w.Length == 0 ? "" : w[0])
		{
			case "load":
				Engine.Load(w[1]);
				// One frame lets the new scene's scripts run Start.
				Frames(1);
				break;
			case "wait":
				// Seconds at 60 frames a second, rounded: "wait 1.5" runs 90 frames.
				Frames((int)Math.Round(Number(w[1]) * 60));
				break;
			case "tap":
			case "send":
				if (go == null)
					return "no object " + w[1] + "\n";
				if (w[0] == "tap")
					Tap(go);
				else
					go.SendMessage(w[2], SendMessageOptions.RequireReceiver);
				Frames(1);
				break;
			case "key":
				// Each Frame clears Input at its end, so the press lasts one frame before the
				// release is set.
				Input.keyDown = Enum.Parse<KeyCode>(w[1]);
				Frames(1);
				Input.keyUp = Enum.Parse<KeyCode>(w[1]);
				// The frame of the key's release, and the next, where what it made starts.
				Frames(2);
				break;
			case "tilt":
			case "mouse":
				if (w[0] == "tilt")
					Input.acceleration.x = Number(w[1]);
				else
					Input.mouseX = Number(w[1]);
				// Tilt and the mouse axis are not cleared by frames and stay until the next such
				// command; no frame runs here.
				GameObject player = GameObject.Find("Player");
				if (player != null)
					player.GetComponent<Player>().mouse = w[0] == "mouse";
				break;
			case "pedal":
				// Any word but "on" turns the pedal off; the flag stays until changed, and no
				// frame runs.
				bool on = w[2] == "on";
				if (w[1] == "accelerate") Player.accelerating = on;
				if (w[1] == "brake") Player.braking = on;
				if (w[1] == "left") Player.turnLeft = on;
				if (w[1] == "right") Player.turnRight = on;
				break;
			case "go":
				Controller.canPlay = true;
				break;
			case "show":
				Show();
				break;
			default:
				return "unknown command: " + command + "\n";
		}
		return output;
	}

	// A tap falls on the object: its GUI buttons and its GUITexture see it, as a released mouse
	// button and a finger lifted; an object with neither gets OnMouseDown, else its Button message.
	void Tap(GameObject go)
	{
		// GUI.Button and GUITexture.HitTest answer true only for Target, which the next frame
		// clears.
		Engine.Target = go;
		Input.mouseUp = true;
		Input.touches = new[] { new Touch { phase = TouchPhase.Ended } };
		MonoBehaviour[] scripts = go.GetComponents<MonoBehaviour>();
		// This message goes at once, before the frame that follows in Do.
		if (go.GetComponent<GUITexture>() == null && !scripts.Any(s => Has(s, "OnGUI")))
			go.SendMessage(scripts.Any(s => Has(s, "OnMouseDown")) ? "OnMouseDown" : "Button", SendMessageOptions.RequireReceiver);
	}

	void Frames(int count)
	{
		// Stops early once the game quits.
		for (int i = 0; i < count && !Engine.Quit; i++)
			Engine.Frame();
	}

	void Show()
	{
		Fuel_Controller fuel = GameObject.Find("Fuel_Controller")?.GetComponent<Fuel_Controller>();
		output += "scene " + Application.loadedLevelName + ": coins " + Controller.totalAmount + ", bike " + Controller.Player + ", level " + Controller.level
			+ ", music " + Controller.music + ", canPlay " + Controller.canPlay + ", crashed " + Controller.crashed + ", paused " + Controller.paused
			+ "\nbikes unlocked" + Unlocked("Player0") + ", levels unlocked" + Unlocked("level0")
			+ "\nfuel " + Controller.fuel + (fuel == null ? "" : " (gauge " + fuel.xPositionPortrait.ToString("F1") + ")")
			+ ", score " + Controller.score + ", speed " + Player.accelerateSpeed.ToString("F1")
			+ "\nobjects: " + string.Join(", ", Engine.Objects.Where(o => o.transform.parent == null).Select(Describe)) + "\n";
	}

	static string Unlocked(string prefix)
	{
		// Lists each i from 1 to 8 whose static Controller field prefix+i holds 1: with Player03
		// at 1, " 3".
		return string.Concat(Enumerable.Range(1, 8).Where(i => (int)typeof(Controller).GetField(prefix + i).GetValue(null) == 1).Select(i => " " + i));
	}

	static string Describe(GameObject go)
	{
		// Children are found by scanning every listed object, so they follow Engine.Objects order.
		Transform[] children = Engine.Objects.Select(o => o.transform).Where(t => t.parent == go.transform).ToArray();
		return go.name + (children.Length == 0 ? "" : " [" + string.Join(", ", children.Select(t => Describe(t.gameObject))) + "]");
	}

	static bool Has(MonoBehaviour script, string method)
	{
		return script.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic) != null;
	}

	static float Number(string text)
	{
		// Invariant culture, so "0.5" parses the same on any locale.
		return float.Parse(text, CultureInfo.InvariantCulture);
	}
}
