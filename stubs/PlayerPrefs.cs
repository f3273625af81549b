// Working replacement for PreviewLabs' PlayerPrefs script: the values are kept in memory, written by Flush()
// to PlayerPrefs.txt in the working folder (a key and its value a line) and read back from it at first use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace PreviewLabs
{
	public static class PlayerPrefs
	{
		private const string FileName = "PlayerPrefs.txt";
		private static Dictionary<string, string> values = Load();

		private static Dictionary<string, string> Load()
		{
			Dictionary<string, string> loaded = new Dictionary<string, string>();
			if (File.Exists(FileName))
			{
				foreach (string line in File.ReadAllLines(FileName))
				{
					int tab = line.IndexOf('\t');
					loaded[line.Substring(0, tab)] = line.Substring(tab + 1);
				}
			}
			return loaded;
		}

		private static T Get<T>(string key, T defaultValue)
		{
			string value;
			return values.TryGetValue(key, out value) ? (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture) : defaultValue;
		}

		private static void Set(string key, object value)
		{
			values[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		public static int GetInt(string key, int defaultValue)
		{
			return Get(key, defaultValue);
		}

		public static void SetInt(string key, int value)
		{
			Set(key, value);
		}

		public static float GetFloat(string key, float defaultValue)
		{
			return Get(key, defaultValue);
		}

		public static void SetFloat(string key, float value)
		{
			Set(key, value);
		}

		public static bool GetBool(string key, bool defaultValue)
		{
			return Get(key, defaultValue);
		}

		public static void SetBool(string key, bool value)
		{
			Set(key, value);
		}

		public static void Flush()
		{
			File.WriteAllLines(FileName, values.Select(pair => pair.Key + "\t" + pair.Value));
		}
	}
}
