using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the console player as a person would and reads what it shows.
/// </summary>
static class Play
{
	/// <summary>
	/// Starts a new run of the player on a prefs file holding these "key int|float value" lines.
	/// </summary>
	public static string Begin(params string[] prefs)
	{
		Fresh();
		var file = Path.GetTempFileName();
		File.WriteAllLines(file, prefs);
		return Player.Start(file);
	}

	/// <summary>
	/// Zeroes the scripts' static fields, as a new process of the game would find them.
	/// </summary>
	public static void Fresh()
	{
		foreach (var type in typeof(LevelManager).Assembly.GetTypes())
			foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (field.FieldType == typeof(int))
					field.SetValue(null, 0);
	}

	/// <summary>
	/// Types each command in turn and returns what the last one shows.
	/// </summary>
	public static string Do(params string[] commands)
	{
		var shown = "";
		foreach (var command in commands)
			shown = Player.Run(command);
		return shown;
	}

	public static string Go(string scene)
	{
		return Do("click levelmanager LevelLoader " + scene);
	}

	public static string Index(int level)
	{
		return level == 2 ? "LEVEL2Index" : "Level" + level + "Index";
	}

	/// <summary>
	/// Opens the level's index, then its puzzle, as the level list and index buttons do.
	/// </summary>
	public static string Puzzle(int level, int puzzle)
	{
		Go(Index(level));
		return Go("Level" + level + "Puzzle" + puzzle);
	}

	public static bool Shows(string shown, string name)
	{
		return shown.Split('\n').Any(line => line == name || line.StartsWith(name + " "));
	}

	public static GameObject Find(string name)
	{
		return Loop.objects.Find(o => o.name == name);
	}
}
