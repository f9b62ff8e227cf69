// Stand-in of Unity's Object: names, Instantiate, deferred Destroy, and the null checks that are
// false once an object is destroyed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		private string _name = string.Empty;
		internal bool destroyed;

		public virtual string name
		{
			get { return _name; }
			set { _name = value; }
		}

		public static Object Instantiate (Object original)
		{
			GameObject go = original as GameObject;
			if (go == null)
				throw new NotSupportedException ("Instantiate takes a GameObject");
			GameObject copy = go.Clone (null);
			copy.name = go.name + "(Clone)";
			Player.AwakeTree (copy);
			return copy;
		}

		/// <summary>
		/// Destroys the object at the end of the current frame, as Unity does.
		/// </summary>
		public static void Destroy (Object obj)
		{
			if (obj != null)
				Player.Destroy (obj);
		}

		/// <summary>
		/// The components of that type on active objects, in the order they were made.
		/// </summary>
		public static Object[] FindObjectsOfType (Type type)
		{
			List<Object> found = new List<Object> ();
			foreach (GameObject go in Player.Objects ()) {
				if (go.activeInHierarchy)
					found.AddRange (go.components.FindAll (c => type.IsInstanceOfType (c)));
			}
			return found.ToArray ();
		}

		private static bool Gone (Object o)
		{
			return (object)o == null || o.destroyed;
		}

		public static bool operator == (Object x, Object y)
		{
			if (Gone (x) || Gone (y))
				return Gone (x) && Gone (y);
			return ReferenceEquals (x, y);
		}

		public static bool operator != (Object x, Object y)
		{
			return !(x == y);
		}

		public static implicit operator bool (Object exists)
		{
			return exists != null;
		}

		public override bool Equals (object other)
		{
			return other is Object o ? this == o : other == null && Gone (this);
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}
	}
}
