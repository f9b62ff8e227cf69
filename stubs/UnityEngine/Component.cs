// Stand-in of Unity's Component, Behaviour and MonoBehaviour (with coroutines).
using System;
using System.Collections;

namespace UnityEngine
{
	public class Component : Object
	{
		internal bool awoken;
		internal bool started;

		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T> () where T : class
		{
			return gameObject.GetComponent<T> ();
		}

		public T GetComponentInChildren<T> () where T : class
		{
			return gameObject.GetComponentInChildren<T> ();
		}

		public Component GetComponentInChildren (Type type)
		{
			return gameObject.GetComponentInChildren (type);
		}

		public T[] GetComponentsInChildren<T> () where T : class
		{
			return gameObject.GetComponentsInChildren<T> ();
		}

		public Component[] GetComponentsInChildren (Type type)
		{
			return gameObject.GetComponentsInChildren (type);
		}
	}

	public class Behaviour : Component
	{
		private bool _enabled = true;

		public bool enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>
		/// Runs the routine at once up to its first yield, then on from the player loop.
		/// </summary>
		public Coroutine StartCoroutine (IEnumerator routine)
		{
			return Player.StartCoroutine (this, routine);
		}

		/// <summary>
		/// Unity stops only the coroutines started under that method name; no script starts one by
		/// name, so there is nothing to stop.
		/// </summary>
		public void StopCoroutine (string methodName)
		{
		}
	}
}
