// Stand-in for the Unity engine's PlayerPrefs: kept in the file playerprefs.txt in the data folder
// (Engine.dataPath), one "key<TAB>value" line each (value Base64 of UTF-8), written on every change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, string> _values;

		static string file
		{
			get { return Path.Combine(Engine.dataPath, "playerprefs.txt"); }
		}

		static Dictionary<string, string> values
		{
			get
			{
				if (_values == null)
				{
					_values = new Dictionary<string, string>();
					if (File.Exists(file))
					{
						foreach (string line in File.ReadAllLines(file))
						{
							int tab = line.IndexOf('\t');
							if (tab > 0)
								_values[line.Substring(0, tab)] = Encoding.UTF8.GetString(Convert.FromBase64String(line.Substring(tab + 1)));
						}
					}
				}
				return _values;
			}
		}

		internal static void reload()
		{
			_values = null;
		}

		public static string GetString(string key)
		{
			string value;
			return values.TryGetValue(key, out value) ? value : "";
		}

		public static void SetString(string key, string value)
		{
			values[key] = value ?? "";
			// Unlike Unity, which keeps changes in memory until Save or a normal quit, every
			// change here rewrites the whole file at once.
			Save();
		}

		public static void DeleteKey(string key)
		{
			values.Remove(key);
			Save();
		}

		public static void DeleteAll()
		{
			values.Clear();
			Save();
		}

		public static void Save()
		{
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<string, string> pair in values)
				text.Append(pair.Key).Append('\t').Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(pair.Value))).Append('\n');
			File.WriteAllText(file, text.ToString());
		}
	}
}
