using System;

// The start: the splash scene, then one command a line from standard input, until the input ends
// or the game quits.
public static class Program
{
	public static void Main(string[] args)
	{
		Host host = new Host(args.Length > 0 ? args[0] : "PlayerPrefs.txt");
		Console.Write(host.Do("load Splash"));
		string line;
		while (!UnityEngine.Engine.Quit && (line = Console.ReadLine()) != null)
			Console.Write("> " + line + "\n" + host.Do(line));
	}
}
