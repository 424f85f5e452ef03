// A stand-in for the Unity engine members the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		bool destroyed;
		/// <summary>
		/// This stub marks the object at once, while Unity destroys it only after the current
		/// Update loop.
		/// </summary>
		public static void Destroy (Object obj) { obj.destroyed = true; }
		public static implicit operator bool (Object obj) { return obj != null && !obj.destroyed; }
	}

	public class GameObject : Object
	{
		public string tag;
		public Transform transform = new Transform();
		List<Component> components = new List<Component>();

		public Component AddComponent (string className)
		{
			var component = (Component)Activator.CreateInstance(Type.GetType(className) ?? Type.GetType("UnityEngine." + className));
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component { return (T)components.Find(c => c is T); }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Collider collider { get { return gameObject.GetComponent<Collider>(); } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
	}

	public class MonoBehaviour : Component { }
	public class Transform { public Vector3 position; }
	public struct Vector3 { }
	public class Collider : Component { public bool isTrigger; }
	public class BoxCollider : Collider { }
	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) { Console.WriteLine("play " + clip.name); }
		public void PlayOneShot (AudioClip clip) { Console.WriteLine("play " + clip.name); }
	}

	public enum KeyCode { None, Return }

	public static class Input
	{
		public static KeyCode keyUp;
		public static string buttonHeld;
		/// <summary>
		/// This stub compares against a field the caller sets, while Unity reads the real key state
		/// for the frame.
		/// </summary>
		public static bool GetKeyUp (KeyCode key) { return key == keyUp; }
		public static bool GetButton (string buttonName) { return buttonName == buttonHeld; }
	}

	public class WaitForSeconds
	{
		public float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}
}
