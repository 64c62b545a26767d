// Stand-in for Unity's PlayerPrefs: ints kept by key, saved to PlayerPrefs.txt in the working folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, int> values = Load();

		static Dictionary<string, int> Load()
		{
			var loaded = new Dictionary<string, int>();
			if (File.Exists(FileName))
			{
				foreach (string line in File.ReadAllLines(FileName))
				{
					int at = line.LastIndexOf('=');
					loaded[line.Substring(0, at)] = int.Parse(line.Substring(at + 1));
				}
			}
			return loaded;
		}

		public static int GetInt(string key, int defaultValue)
		{
			return values.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		/// <summary>
		/// Values reach the file only here, unlike Unity, which also saves them when the
		/// application quits.
		/// </summary>
		public static void Save()
		{
			File.WriteAllLines(FileName, values.Select(pair => pair.Key + "=" + pair.Value));
		}
	}
}
