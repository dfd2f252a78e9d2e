// Stand-in for the engine (UnityEngine API), not the engine itself: saved values, kept as key=value
// lines in a plain text file, so that the next launch reads what this one saved.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		public static string path = "PlayerPrefs.txt";

		public static int GetInt(string key)
		{
			int value;
			return int.TryParse(GetString(key), out value) ? value : 0;
		}

		public static string GetString(string key, string defaultValue = "")
		{
			string value;
			return Read().TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			SetString(key, value.ToString());
		}

		public static void SetString(string key, string value)
		{
			Dictionary<string, string> saved = Read();
			saved[key] = value;
			File.WriteAllLines(path, saved.Select(p => p.Key + "=" + p.Value));
			Engine.Report("pref saved " + key + "=" + value);
		}

		static Dictionary<string, string> Read()
		{
			if (!File.Exists(path))
				return new Dictionary<string, string>();
			return File.ReadAllLines(path).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1]);
		}
	}
}
