using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using GooglePlayGames;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Each test starts a new launch of the example's host: the game's static state as it was at the
// first launch, the engine reset, and PlayerPrefs in a file of its own.
public class GameTest
{
	static readonly List<(FieldInfo, object)> launch = new[] { typeof(Controller), typeof(Player), typeof(Continue), typeof(PlayGamesPlatform) }
		.SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static))
		.Where(f => !f.IsLiteral)
		.Select(f => (f, f.GetValue(null)))
		.ToList();

	protected readonly string prefs = Path.GetTempFileName();

	protected Host game;

	protected GameTest()
	{
		Relaunch();
	}

	protected void Relaunch()
	{
		foreach ((FieldInfo field, object value) in launch)
			field.SetValue(null, value);
		game = new Host(prefs);
	}

	// Runs the commands and gives back what the engine reported.
	protected string Do(params string[] commands)
	{
		return string.Concat(commands.Select(game.Do));
	}

	protected static T Get<T>(string name)
	{
		return GameObject.Find(name).GetComponent<T>();
	}
}
