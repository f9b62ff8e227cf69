// Stand-in of Unity's Transform: the parent, local position, scale and euler angles, and the
// enumerable children.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space
	{
		World,
		Self
	}

	public class Transform : Component, IEnumerable
	{
		private Transform _parent;
		internal readonly List<Transform> children = new List<Transform> ();
		private Vector3 euler;

		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1, 1, 1);

		public Transform parent
		{
			get { return _parent; }
			set {
				if (_parent != null)
					_parent.children.Remove (this);
				_parent = value;
				if (value != null)
					value.children.Add (this);
			}
		}

		/// <summary>
		/// Angles read back between 0 and 360, as Unity gives them.
		/// </summary>
		public Vector3 localEulerAngles
		{
			get { return new Vector3 (Wrap (euler.x), Wrap (euler.y), Wrap (euler.z)); }
			set { euler = value; }
		}

		private static float Wrap (float angle)
		{
			angle %= 360f;
			return angle < 0 ? angle + 360f : angle;
		}

		/// <summary>
		/// Adds the angles; the scripts turn about one axis at a time, so world and self agree.
		/// </summary>
		public void Rotate (Vector3 eulers, Space relativeTo = Space.Self)
		{
			euler = new Vector3 (euler.x + eulers.x, euler.y + eulers.y, euler.z + eulers.z);
		}

		public IEnumerator GetEnumerator ()
		{
			return children.ToArray ().GetEnumerator ();
		}
	}
}
