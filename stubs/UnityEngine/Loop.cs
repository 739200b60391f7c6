// Stand-in for Unity's player loop, not Unity itself: holds the open scene's objects and runs its
// frames (Awake, Start, Update and Invoke timers, 10 frames a game second) for the console player.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Loop
	{
		/// <summary>
		/// Set by the player: makes the objects and scripts of the scene with that build index.
		/// </summary>
		public static Action<int> build;

		public static readonly List<GameObject> objects = new List<GameObject>();

		/// <summary>
		/// True from a scene's opening until its first frame has run.
		/// </summary>
		public static bool fresh;

		static bool open;
		static int frame;
		static readonly List<(int due, MonoBehaviour script, string method)> timers = new List<(int, MonoBehaviour, string)>();

		/// <summary>
		/// Builds the scene with its fields wired, then wakes what it shows.
		/// </summary>
		public static void Open(int index)
		{
			objects.Clear();
			timers.Clear();
			open = false;
			Application.loadedLevel = index;
			build(index);
			open = true;
			foreach (var o in objects.ToArray())
				if (o.activeSelf)
					Wake(o);
			fresh = true;
		}

		public static void Frame()
		{
			fresh = false;
			frame++;
			var shown = objects.FindAll(o => o.activeSelf);
			foreach (var o in shown)
				foreach (var s in o.GetComponents<MonoBehaviour>())
					if (!s.started && o.activeSelf) {
						s.started = true;
						s.Call("Start");
					}
			foreach (var o in shown)
				foreach (var s in o.GetComponents<MonoBehaviour>())
					if (s.started && o.activeSelf)
						s.Call("Update");
			foreach (var t in timers.FindAll(t => t.due <= frame)) {
				timers.Remove(t);
				t.script.Call(t.method);
			}
			Input.pressed = null;
			if (Application.next >= 0) {
				var next = Application.next;
				Application.next = -1;
				Open(next);
			}
		}

		internal static void Wake(GameObject o)
		{
			if (!open)
				return;
			foreach (var s in o.GetComponents<MonoBehaviour>())
				if (!s.awake) {
					s.awake = true;
					s.Call("Awake");
				}
		}

		internal static void Invoke(MonoBehaviour script, string method, float time)
		{
			timers.Add((frame + (int)Math.Round(time * 10), script, method));
		}
	}
}
