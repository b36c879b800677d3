// A plain stand-in for the Unity engine, which cannot run here: only what the scripts call.
using System.Collections.Generic;
using System.Numerics;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public string tag;
		public bool activeSelf = true;
		public bool destroyed;
		public Transform transform;
		public List<Component> components = new ();

		public GameObject ()
		{
			transform = AddComponent<Transform> ();
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public void SetActive (bool value) => activeSelf = value;
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () where T : Component => (T)gameObject.components.Find (c => c is T);
		/// <summary>
		/// Only sets a flag; Unity removes the object at the end of the frame.
		/// </summary>
		public static void Destroy (GameObject obj) => obj.destroyed = true;
		public void SendMessage (string name, params object[] args)
		{
			// Calls a non-public method on this component alone and throws if absent; Unity calls
			// every script on the object.
			GetType ().GetMethod (name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (this, args);
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Collider : Component
	{
	}

	public class Animator : Component
	{
		Dictionary<string, bool> bools = new ();

		public bool GetBool (string name) => bools.GetValueOrDefault (name);
		public void SetBool (string name, bool value) => bools[name] = value;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
		public Vector3 localPosition => position;
		public Vector3 forward => rotation.direction;
		public void LookAt (Transform target) => rotation = Quaternion.LookRotation (target.position - position);
	}

	public struct Quaternion
	{
		public Vector3 direction;

		public static Quaternion LookRotation (Vector3 forward) => new Quaternion { direction = Vector3.Normalize (forward) };
		public static Quaternion Slerp (Quaternion a, Quaternion b, float t) => LookRotation (Vector3.Lerp (a.direction, b.direction, t));
	}

	public static class Time
	{
		public static float deltaTime;
	}
}
