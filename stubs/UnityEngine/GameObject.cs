// Stand-in of Unity's GameObject: components, activity, tags, Find and messages.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool inScene;
		private bool active = true;
		private readonly Transform _transform;

		public string tag = "Untagged";
		public int layer;

		public GameObject () : this ("New Game Object")
		{
		}

		public GameObject (string name) : this (name, !Player.loadingTemplate)
		{
		}

		private GameObject (string name, bool scene)
		{
			this.name = name;
			_transform = new Transform ();
			Attach (_transform);
			inScene = scene;
			if (scene)
				Player.Register (this);
		}

		public Transform transform { get { return _transform; } }
		public GameObject gameObject { get { return this; } }
		public Renderer renderer { get { return GetComponent<Renderer> (); } }
		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			active = value;
			if (value)
				Player.AwakeTree (this);
		}

		private void Attach (Component c)
		{
			c.gameObject = this;
			components.Add (c);
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof(T));
		}

		public Component AddComponent (string className)
		{
			return AddComponent (Player.FindType (className));
		}

		public Component AddComponent (Type type)
		{
			Component c = (Component)Activator.CreateInstance (type);
			Attach (c);
			if (inScene)
				Player.Awake (c);
			return c;
		}

		public T GetComponent<T> () where T : class
		{
			return GetComponent (typeof(T)) as T;
		}

		public Component GetComponent (Type type)
		{
			return components.FirstOrDefault (c => type.IsInstanceOfType (c) && !c.destroyed);
		}

		public T[] GetComponents<T> () where T : class
		{
			return components.Where (c => c is T && !c.destroyed).Cast<T> ().ToArray ();
		}

		public T GetComponentInChildren<T> () where T : class
		{
			return GetComponentInChildren (typeof(T)) as T;
		}

		public Component GetComponentInChildren (Type type)
		{
			return GetComponentsInChildren (type).FirstOrDefault ();
		}

		public T[] GetComponentsInChildren<T> () where T : class
		{
			return GetComponentsInChildren (typeof(T)).Cast<T> ().ToArray ();
		}

		/// <summary>
		/// The object itself first, then its children depth first; inactive objects are left out.
		/// </summary>
		public Component[] GetComponentsInChildren (Type type)
		{
			List<Component> found = new List<Component> ();
			Collect (type, found);
			return found.ToArray ();
		}

		private void Collect (Type type, List<Component> found)
		{
			if (!active)
				return;
			found.AddRange (components.Where (c => type.IsInstanceOfType (c) && !c.destroyed));
			foreach (Transform child in transform)
				child.gameObject.Collect (type, found);
		}

		/// <summary>
		/// Calls the named method, private ones too, on every component of this object.
		/// </summary>
		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component c in components.ToArray ())
				Player.Invoke (c, methodName, value);
		}

		/// <summary>
		/// Finds an active object by name, the newest first; "A/B" finds a B whose parent is A.
		/// </summary>
		public static GameObject Find (string name)
		{
			string[] path = name.Split ('/');
			foreach (GameObject go in Player.Objects ().Reverse ()) {
				if (go.activeInHierarchy && go.Matches (path, path.Length - 1))
					return go;
			}
			return null;
		}

		private bool Matches (string[] path, int i)
		{
			if (name != path[i])
				return false;
			if (i == 0)
				return true;
			return transform.parent != null && transform.parent.gameObject.Matches (path, i - 1);
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return FindGameObjectsWithTag (tag).FirstOrDefault ();
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			// A tag that no object carries gives an empty array here, and null from
			// FindGameObjectWithTag, where Unity throws for a tag that is not defined in the
			// project.
			return Player.Objects ().Where (go => go.tag == tag && go.activeInHierarchy).ToArray ();
		}

		/// <summary>
		/// Copies the tree with its tags, layers, transforms and component types; each renderer gets
		/// its own material.
		/// </summary>
		internal GameObject Clone (Transform parent)
		{
			GameObject copy = new GameObject (name, true);
			copy.tag = tag;
			copy.layer = layer;
			copy.active = active;
			copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localScale = transform.localScale;
			copy.transform.localEulerAngles = transform.localEulerAngles;
			foreach (Component c in components) {
				if (c is Transform)
					continue;
				// Each copied component is a fresh instance with default field values, apart from
				// the material and enabled state set below, whereas Unity's Instantiate copies
				// serialized field values as well.
				Component made = (Component)Activator.CreateInstance (c.GetType ());
				copy.Attach (made);
				if (c is Renderer r)
					((Renderer)made).material.CopyFrom (r.material);
				if (c is Behaviour b)
					((Behaviour)made).enabled = b.enabled;
			}
			foreach (Transform child in transform)
				child.gameObject.Clone (copy.transform);
			return copy;
		}
	}
}
