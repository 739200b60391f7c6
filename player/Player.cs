using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

/// <summary>
/// The console player: does Unity's part for this game. It builds each scene from its scripts,
/// runs its frames through the stand-in's loop, takes typed commands and prints what is shown.
/// </summary>
public static class Player
{
	/// <summary>
	/// Objects with these names, matched ignoring case and before any "[i]" suffix, start inactive,
	/// so their scripts neither wake nor run until a script shows them.
	/// </summary>
	static readonly HashSet<string> hidden = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
		"Hintpanel", "hintButtonYellow", "hintwithoutads", "hintads", "showAnswer", "Star", "warningbox",
		"RewardPanel", "FreeSkipBox", "SkipAdWarning", "hintsuggestion", "skipsuggestion", "quitWarning",
		"levelunlockreward", "Levelunlock", "FreeSkipRewardPanel", "SoundOF", "unlockedbuttonarray", "oscar"
	};

	/// <summary>
	/// Prefs path from the command line; null means prefs start empty and are never saved.
	/// </summary>
	static string prefs;

	public static void Main(string[] args)
	{
		Console.Write(Start(args.Length > 0 ? args[0] : null));
		string line;
		while (!Application.quit && (line = Console.ReadLine()) != null)
			Console.Write(Run(line));
		if (prefs != null)
			PlayerPrefs.Save(prefs);
	}

	/// <summary>
	/// Reads the prefs file where there is one and opens scene 0.
	/// </summary>
	public static string Start(string prefsFile)
	{
		prefs = prefsFile;
		PlayerPrefs.Load(prefs);
		Application.levels = Levels();
		Application.quit = false;
		Advertisement.outcome = ShowResult.Finished;
		TouchScreenKeyboard.visible = false;
		// Open calls Loop.build, so it must be set first; Build runs while the loop is closed, so
		// no Awake fires until every field is wired.
		Loop.build = Build;
		Loop.Open(0);
		// Frames(0) still runs one frame, because Open leaves Loop.fresh set until a frame has
		// run.
		return Frames(0);
	}

	/// <summary>
	/// Carries out one typed command, then runs frames and returns what is shown, or one line
	/// saying why the command could not be carried out.
	/// </summary>
	public static string Run(string line)
	{
		// Splits at the first space only, so the answer given to "type" keeps its spaces; an empty
		// line gives an empty command, reported as unknown.
		var words = line.Split(' ', 2);
		var rest = words.Length > 1 ? words[1] : "";
		try {
			switch (words[0]) {
			case "click":
				Click(rest.Split(' '));
				return Frames(1);
			case "type":
				// Fills the first input field in object order, whichever object holds it.
				var box = Loop.objects.Select(o => o.GetComponent<InputField>()).FirstOrDefault(f => f != null);
				if (box == null)
					return "this scene has no answer box\n";
				box.text = rest;
				return Frames(1);
			case "key":
				if (!rest.Equals("escape", StringComparison.OrdinalIgnoreCase))
					return "the only key is escape\n";
				Input.pressed = KeyCode.Escape;
				return Frames(1);
			case "keyboard":
				if (rest != "on" && rest != "off")
					return "keyboard takes on or off\n";
				TouchScreenKeyboard.visible = rest == "on";
				return Frames(1);
			case "wait":
				if (!float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds) || seconds < 0)
					return "wait takes a number of seconds\n";
				// Ten frames make a game second: "wait 1.5" runs 15 frames, and "wait 0.04" rounds
				// to 0.
				return Frames((int)Math.Round(seconds * 10));
			case "ad":
				// IsDefined rejects numeric text such as "7", which TryParse would accept as an
				// undefined ShowResult; "none" makes IsReady return false.
				if (rest == "none")
					Advertisement.outcome = null;
				else if (Enum.TryParse<ShowResult>(rest, true, out var result) && Enum.IsDefined(result))
					Advertisement.outcome = result;
				else
					return "ad takes finished, skipped, failed or none\n";
				return Frames(1);
			case "quit":
				Application.Quit();
				return "";
			default:
				return "unknown command: " + words[0] + "\n";
			}
		} catch (Exception e) {
			// ArgumentException carries the player's own usage messages, printed bare; other
			// exceptions, including ones a script throws, are prefixed with their type name.
			return (e is ArgumentException ? "" : e.GetType().Name + ": ") + e.Message + "\n";
		}
	}

	static void Click(string[] words)
	{
		if (words.Length < 2)
			throw new ArgumentException("click takes a script, a method and maybe an argument");
		// Takes the first script in object order whose class name starts with the word, ignoring
		// case: "click levelmanager LevelLoader Splash" finds LevelManager.
		var script = Loop.objects.SelectMany(o => o.GetComponents<MonoBehaviour>())
			.FirstOrDefault(s => s.GetType().Name.StartsWith(words[0], StringComparison.OrdinalIgnoreCase));
		if (script == null)
			throw new ArgumentException("no script in this scene starts with " + words[0]);
		var method = script.GetType().GetMethod(words[1], BindingFlags.Public | BindingFlags.Instance);
		// Extra words are passed as strings, so a method's parameters must accept a string.
		var args = words.Skip(2).ToArray<object>();
		if (method == null || method.GetParameters().Length != args.Length)
			throw new ArgumentException(script.GetType().Name + " has no public method " + words[1] + " that takes " + args.Length + " argument(s)");
		// DoNotWrapExceptions lets a script's own exception reach Run's catch instead of a
		// TargetInvocationException.
		method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
	}

	/// <summary>
	/// Runs that many frames, and on until a scene that was asked for has run its first frame.
	/// </summary>
	static string Frames(int count)
	{
		// Keeps going past count while a LoadLevel is pending or a just-opened scene has not run a
		// frame, so the output shows a newly loaded scene after its first frame unless the game
		// quits.
		for (var i = 0; !Application.quit && (i < count || Application.next >= 0 || Loop.fresh); i++)
			Loop.Frame();
		var shown = new StringBuilder();
		shown.AppendLine("scene " + Application.loadedLevel + " " + Application.levels[Application.loadedLevel]);
		// Prints active objects in creation order, with any text and font, input text or slider
		// value.
		foreach (var o in Loop.objects.Where(o => o.activeSelf)) {
			shown.Append(o.name);
			var text = o.GetComponent<Text>();
			if (text != null)
				shown.Append(" \"" + text.text + "\"" + (text.font != null ? " font " + text.font.name : ""));
			var field = o.GetComponent<InputField>();
			if (field != null)
				shown.Append(" \"" + field.text + "\"");
			var slider = o.GetComponent<Slider>();
			if (slider != null)
				shown.Append(" " + slider.value.ToString(CultureInfo.InvariantCulture));
			shown.AppendLine();
		}
		return shown.ToString();
	}

	/// <summary>
	/// Scene names in build order: Splash, _Start, LevelSelector, then each level's index and its
	/// ten puzzles.
	/// </summary>
	static string[] Levels()
	{
		// Gives 113 names: index 3 is Level1Index, 4 to 13 its puzzles, 14 LEVEL2Index.
		var names = new List<string> { "Splash", "_Start", "LevelSelector" };
		for (var n = 1; n <= 10; n++) {
			names.Add(n == 2 ? "LEVEL2Index" : "Level" + n + "Index");
			for (var k = 1; k <= 10; k++)
				names.Add("Level" + n + "Puzzle" + k);
		}
		return names.ToArray();
	}

	static string[] Scripts(int index)
	{
		if (index == 0)
			return new[] { "LevelManager", "MusicManager", "ScoreKeeper" };
		if (index == 1)
			return new[] { "LevelManager", "StartBack", "VolumeController", "ScoreKeeper" };
		if (index == 2)
			return new[] { "LevelManager", "LevelUnlocker", "SliderController" };
		// Each level spans 11 indexes: index 20 gives n = 17/11+1 = 2 with remainder 6, so
		// Level2Puzzle6; remainder 0 is the level's index scene.
		var n = (index - 3) / 11 + 1;
		if ((index - 3) % 11 == 0)
			return new[] { "LevelManager", "IndexController" + n, "Givefreeskip", "levelunlockrewardvolume" };
		return new[] {
			"LevelManager",
			n == 1 ? "AnswerCheckerLevel1" : "AnswerChecker" + n,
			(n <= 2 ? "AnswerController" : "Answercontroller") + n,
			n == 1 ? "HintController" : "HintController" + n,
			n == 1 ? "AdManager" : "AdManager" + n,
			"BackController",
			"LevelClearReward"
		};
	}

	/// <summary>
	/// Puts each script on its own object, named after its class less the level number (and
	/// levelunlockrewardvolume on levelunlockreward), then fills the scripts' empty public fields
	/// by name from the scene's objects.
	/// </summary>
	static void Build(int index)
	{
		var scripts = new List<MonoBehaviour>();
		foreach (var name in Scripts(index)) {
			var type = typeof(LevelManager).Assembly.GetType(name);
			// Trailing digits are dropped so numbered scripts share one holder: AnswerChecker2
			// goes on AnswerChecker, AnswerCheckerLevel1 on AnswerCheckerLevel.
			var holder = name == "levelunlockrewardvolume" ? "levelunlockreward" : name.TrimEnd("0123456789".ToCharArray());
			scripts.Add((MonoBehaviour)Find(holder).AddComponent(type));
		}
		foreach (var script in scripts)
			foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				if (field.GetValue(script) == null) {
					var type = field.FieldType;
					if (!type.IsArray)
						field.SetValue(script, Fill(type, field.Name));
					else {
						// Each array field gets ten elements, named like "Star[0]" to "Star[9]",
						// each found or made as its own object.
						var array = Array.CreateInstance(type.GetElementType(), 10);
						for (var i = 0; i < 10; i++)
							array.SetValue(Fill(type.GetElementType(), field.Name + "[" + i + "]"), i);
						field.SetValue(script, array);
					}
				}
	}

	static object Fill(Type type, string name)
	{
		// Fonts are not scene objects, so each gets a new Font named after the field.
		if (type == typeof(Font))
			return new Font(name);
		var o = Find(name);
		if (type == typeof(GameObject))
			return o;
		return o.GetComponent(type) ?? o.AddComponent(type);
	}

	static GameObject Find(string name)
	{
		// Names match ignoring case, so a field and a holder of the same name share one object.
		var o = Loop.objects.Find(x => x.name.Equals(name, StringComparison.OrdinalIgnoreCase));
		if (o != null)
			return o;
		o = new GameObject(name);
		// Each new object gets an AudioSource and an Animator, so scripts asking the object for
		// either find one.
		o.AddComponent<AudioSource>();
		o.AddComponent<Animator>();
		// Set inactive before Open wakes the scene's active objects, so this one is not woken.
		if (hidden.Contains(name.Split('[')[0]))
			o.SetActive(false);
		return o;
	}
}
