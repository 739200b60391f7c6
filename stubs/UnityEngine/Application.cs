// Stand-in for Unity's Application, Input, KeyCode, TouchScreenKeyboard and PlayerPrefs: not
// Unity, only what this game and its console player call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		public static int loadedLevel;

		/// <summary>
		/// Scene names in build order, set by the player.
		/// </summary>
		public static string[] levels = new string[0];

		/// <summary>
		/// The build index that loads after the current frame, or -1.
		/// </summary>
		public static int next = -1;

		public static bool quit;

		public static void LoadLevel(string name)
		{
			var index = Array.IndexOf(levels, name);
			if (index < 0)
				throw new ArgumentException("scene " + name + " is not in the build");
			LoadLevel(index);
		}

		public static void LoadLevel(int index)
		{
			if (index < 0 || index >= levels.Length)
				throw new ArgumentException("scene " + index + " is not in the build");
			next = index;
		}

		public static void Quit()
		{
			quit = true;
		}
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		/// <summary>
		/// The key pressed since the last frame, set by the player and cleared after a frame.
		/// </summary>
		public static KeyCode? pressed;

		public static bool GetKeyDown(KeyCode key)
		{
			return pressed == key;
		}
	}

	public static class TouchScreenKeyboard
	{
		public static bool visible;
	}

	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out var v) && v is int i ? i : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static float GetFloat(string key)
		{
			return values.TryGetValue(key, out var v) && v is float f ? f : 0f;
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value;
		}

		/// <summary>
		/// Forgets every key, then reads "key int|float value" lines from the file where there is one.
		/// </summary>
		public static void Load(string path)
		{
			values.Clear();
			if (path == null || !File.Exists(path))
				return;
			foreach (var line in File.ReadAllLines(path)) {
				var part = line.Split(' ');
				if (part[1] == "int")
					SetInt(part[0], int.Parse(part[2], CultureInfo.InvariantCulture));
				else
					SetFloat(part[0], float.Parse(part[2], CultureInfo.InvariantCulture));
			}
		}

		public static void Save(string path)
		{
			var lines = new List<string>();
			foreach (var kv in values)
				lines.Add(kv.Key + " " + (kv.Value is int ? "int " : "float ") + Convert.ToString(kv.Value, CultureInfo.InvariantCulture));
			File.WriteAllLines(path, lines);
		}
	}
}
