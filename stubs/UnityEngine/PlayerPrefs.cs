// Engine stand-in (UnityEngine.PlayerPrefs): key/value settings kept in a JSON file
// (EngineLoop.DataFolder/PlayerPrefs.json, default ./PlayerData/), written on every change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly object gate = new object();
		static Dictionary<string, Entry> values;

		class Entry { public string Kind { get; set; } public string Value { get; set; } }

		static string FilePath { get { return Path.Combine(EngineLoop.DataFolder, "PlayerPrefs.json"); } }

		internal static void Reload() { lock (gate) values = null; }

		static Dictionary<string, Entry> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, Entry>();
				try
				{
					if (File.Exists(FilePath))
						values = JsonSerializer.Deserialize<Dictionary<string, Entry>>(File.ReadAllText(FilePath)) ?? new Dictionary<string, Entry>();
				}
				catch (Exception e) { Debug.LogWarning("PlayerPrefs: unreadable file " + FilePath + ": " + e.Message); }
				return values;
			}
		}

		public static void Save()
		{
			lock (gate)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
				File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
			}
		}

		static void Set(string key, string kind, string value)
		{
			lock (gate) Values[key] = new Entry { Kind = kind, Value = value };
			// Every Set writes the whole file here, while Unity keeps changes in memory until Save
			// is called or the application quits.
			Save();
		}

		static bool TryGet(string key, string kind, out string value)
		{
			lock (gate)
			{
				if (Values.TryGetValue(key, out var e) && e.Kind == kind) { value = e.Value; return true; }
			}
			value = null;
			return false;
		}

		public static void SetInt(string key, int value) { Set(key, "int", value.ToString(CultureInfo.InvariantCulture)); }
		public static void SetFloat(string key, float value) { Set(key, "float", value.ToString("R", CultureInfo.InvariantCulture)); }
		public static void SetString(string key, string value) { Set(key, "string", value ?? ""); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue)
		{
			return TryGet(key, "int", out var v) ? int.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
		}
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue)
		{
			return TryGet(key, "string", out var v) ? v : defaultValue;
		}
		public static bool HasKey(string key) { lock (gate) return Values.ContainsKey(key); }
		public static void DeleteAll()
		{
			lock (gate) Values.Clear();
			Save();
		}
	}
}
