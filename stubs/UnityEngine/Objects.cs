// Stand-in for the Unity engine: objects, components and coroutines, with only the members the
// screens call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
	}

	public class Texture : Object
	{
	}

	public class TextAsset : Object
	{
		public string text { get; internal set; }
	}

	public class AudioClip : Object
	{
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			Host.objects.Add(this);
			AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name)
		{
			return Host.objects.FirstOrDefault(o => o.name == name);
		}

		/// <summary>
		/// Calls the method of that name, private or not, on each component that has it.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in components.ToArray())
			{
				Host.Call(component, methodName, value);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.GetComponent<Transform>(); }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
	}

	public class AudioSource : Component
	{
		// No screen plays a clip, so nothing is ever playing.
		public bool isPlaying
		{
			get { return false; }
		}
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Runs the routine at once up to its first yield; the host resumes it on later frames.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Host.Step(this, routine);
			return new Coroutine();
		}
	}

	public class Coroutine
	{
		internal Coroutine()
		{
		}
	}

	public class WaitForSeconds
	{
		internal readonly long milliseconds;

		public WaitForSeconds(float seconds)
		{
			milliseconds = (long)Math.Round(seconds * 1000);
		}
	}
}
