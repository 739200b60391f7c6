// Stand-in for Unity's object model (Object, Component, MonoBehaviour, GameObject and the parts
// that the scripts ask for): not Unity, only what this game and its console player call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool awake, started;

		/// <summary>
		/// Runs the named method, private too, once that much game time has passed.
		/// </summary>
		public void Invoke(string methodName, float time)
		{
			Loop.Invoke(this, methodName, time);
		}

		internal void Call(string method)
		{
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			Loop.objects.Add(this);
		}

		/// <summary>
		/// Showing an object for the first time wakes its behaviours.
		/// </summary>
		public void SetActive(bool value)
		{
			activeSelf = value;
			if (value)
				Loop.Wake(this);
		}

		public T GetComponent<T>()
		{
			foreach (var c in components)
				if (c is T t)
					return t;
			return default;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T[] GetComponents<T>()
		{
			return components.FindAll(c => c is T).ConvertAll(c => (T)(object)c).ToArray();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}
	}

	public class AudioSource : Component
	{
		public float volume = 1f;

		public void Play() { }

		public void Stop() { }
	}

	public class Animator : Component
	{
		public void SetTrigger(string name) { }
	}

	public class Font : Object
	{
		public Font(string name)
		{
			this.name = name;
		}
	}
}
