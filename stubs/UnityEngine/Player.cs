// The host-side player of the engine stand-in (not a Unity API): builds a scene, runs frames on
// simulated time, sends the messages (Awake, Start, Update, LateUpdate, OnGUI) by reflection, runs
// coroutines and destroys objects at the end of the frame. An exception in a message or a
// coroutine step is written as an error line and the loop goes on, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Player
	{
		private const float frameStep = 1f / 30f;
		private static int frameCount;

		/// <summary>
		/// Set by Application.Quit: the host stops after this frame.
		/// </summary>
		public static bool quit;

		internal static bool loadingTemplate;
		private static bool building;
		private static long tick;
		private static readonly List<GameObject> objects = new List<GameObject> ();
		private static readonly List<Coroutine> coroutines = new List<Coroutine> ();
		private static readonly List<Object> doomed = new List<Object> ();
		private static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo> ();
		private static readonly Dictionary<string, Type> types = new Dictionary<string, Type> ();

		/// <summary>
		/// Objects made from here to EndScene get their Awake when the scene is complete.
		/// </summary>
		public static void BeginScene ()
		{
			building = true;
		}

		public static void EndScene ()
		{
			building = false;
			foreach (GameObject go in Objects ())
				AwakeTree (go);
		}

		public static void SetMouse (float x, float y)
		{
			Input.mouse = new Vector3 (x, y, 0);
		}

		/// <summary>
		/// The key reads as pressed during the next frame.
		/// </summary>
		public static void PressKey (KeyCode key)
		{
			Input.keyDown = key;
		}

		/// <summary>
		/// Runs frames until no coroutine waits for a frame and nothing is left to start or destroy
		/// (waits on simulated seconds do not count).
		/// </summary>
		public static void RunUntilIdle (int maxFrames = 10000)
		{
			int n = 0;
			do {
				Frame ();
			} while (!quit && Busy () && ++n < maxFrames);
		}

		public static void Wait (float seconds)
		{
			float end = Time.time + seconds;
			while (!quit && Time.time < end)
				Frame ();
			RunUntilIdle ();
		}

		public static void Frame ()
		{
			frameCount++;
			Time.deltaTime = frameStep;
			Resume (co => co.waitFor is WaitForFixedUpdate && co.frame < frameCount);
			foreach (Behaviour b in Live ()) {
				if (b.awoken && !b.started) {
					b.started = true;
					Invoke (b, "Start", null);
				}
			}
			Send ("Update");
			Resume (co => co.frame < frameCount && Due (co));
			Send ("LateUpdate");
			Send ("OnGUI");
			long end = tick + 1;
			Resume (co => co.waitFor is WaitForEndOfFrame && co.stamp < end);
			foreach (Object o in doomed.ToArray ())
				Remove (o);
			doomed.Clear ();
			Input.keyDown = KeyCode.None;
			Time.time += frameStep;
		}

		private static bool Due (Coroutine co)
		{
			if (co.waitFor is WaitForEndOfFrame || co.waitFor is WaitForFixedUpdate)
				return false;
			if (co.waitFor is WaitForSeconds)
				return Time.time >= co.resumeAt;
			if (co.waitFor is Coroutine child)
				return child.done;
			return true;
		}

		private static bool Busy ()
		{
			return doomed.Count > 0
				|| coroutines.Any (co => !(co.waitFor is WaitForSeconds) && !(co.waitFor is Coroutine child && !child.done))
				|| Live ().Any (b => b.awoken && !b.started);
		}

		private static IEnumerable<Behaviour> Live ()
		{
			foreach (GameObject go in Objects ()) {
				if (!go.activeInHierarchy)
					continue;
				foreach (Component c in go.components.ToArray ()) {
					if (c is Behaviour b && b.enabled && !b.destroyed)
						yield return b;
				}
			}
		}

		private static void Send (string message)
		{
			foreach (Behaviour b in Live ()) {
				if (b.started)
					Invoke (b, message, null);
			}
		}

		internal static IEnumerable<GameObject> Objects ()
		{
			return objects.ToArray ();
		}

		internal static void Register (GameObject go)
		{
			objects.Add (go);
		}

		internal static void Awake (Component c)
		{
			if (building || c.awoken || !c.gameObject.activeInHierarchy)
				return;
			c.awoken = true;
			Invoke (c, "Awake", null);
		}

		internal static void AwakeTree (GameObject go)
		{
			foreach (Component c in go.components.ToArray ())
				Awake (c);
			foreach (Transform child in go.transform)
				AwakeTree (child.gameObject);
		}

		internal static void Destroy (Object o)
		{
			if (!doomed.Contains (o))
				doomed.Add (o);
		}

		private static void Remove (Object o)
		{
			if (o.destroyed)
				return;
			if (o is GameObject go) {
				go.transform.parent = null;
				Mark (go);
			} else if (o is Component c) {
				c.destroyed = true;
				c.gameObject.components.Remove (c);
			}
		}

		private static void Mark (GameObject go)
		{
			go.destroyed = true;
			objects.Remove (go);
			foreach (Component c in go.components)
				c.destroyed = true;
			coroutines.RemoveAll (co => co.owner.gameObject == go);
			foreach (Transform child in go.transform)
				Mark (child.gameObject);
		}

		internal static Coroutine StartCoroutine (MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner, routine = routine };
			coroutines.Add (co);
			Step (co);
			return co;
		}

		private static void Stop (Coroutine co)
		{
			co.done = true;
			coroutines.Remove (co);
		}

		/// <summary>
		/// Resumes the coroutines that the test says are due; a coroutine whose object is gone or
		/// inactive stops, as in Unity.
		/// </summary>
		private static void Resume (Func<Coroutine, bool> due)
		{
			tick++;
			foreach (Coroutine co in coroutines.ToArray ()) {
				if (co.done)
					continue;
				if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy)
					Stop (co);
				else if (due (co))
					Step (co);
			}
		}

		private static void Step (Coroutine co)
		{
			bool more;
			try {
				more = co.routine.MoveNext ();
			} catch (Exception e) {
				Error (co.owner, "coroutine", e);
				more = false;
			}
			if (!more) {
				Stop (co);
				return;
			}
			co.waitFor = co.routine.Current;
			co.stamp = tick;
			co.frame = frameCount;
			if (co.waitFor is WaitForSeconds wait)
				co.resumeAt = Time.time + wait.seconds;
		}

		/// <summary>
		/// Calls the named method of the component, private ones and those of base classes too,
		/// with the value when the method takes one.
		/// </summary>
		internal static void Invoke (Component c, string name, object value)
		{
			MethodInfo m = Method (c.GetType (), name, value != null);
			if (m == null)
				return;
			try {
				object result = m.Invoke (c, m.GetParameters ().Length == 0 ? null : new[] { value });
				if (result is IEnumerator routine && c is MonoBehaviour mb)
					StartCoroutine (mb, routine);
			} catch (TargetInvocationException e) {
				Error (c, name, e.InnerException);
			}
		}

		private static MethodInfo Method (Type type, string name, bool withValue)
		{
			string key = type.FullName + "." + name + withValue;
			MethodInfo found;
			if (methods.TryGetValue (key, out found))
				return found;
			for (Type t = type; t != null && found == null; t = t.BaseType) {
				MethodInfo[] candidates = t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where (m => m.Name == name && m.GetParameters ().Length <= (withValue ? 1 : 0)).ToArray ();
				found = candidates.OrderByDescending (m => m.GetParameters ().Length).FirstOrDefault ();
			}
			methods[key] = found;
			return found;
		}

		private static void Error (Component c, string where, Exception e)
		{
			string at = (e.StackTrace ?? string.Empty).Split ('\n')[0].Trim ();
			Console.WriteLine ("Error: " + e.GetType ().Name + ": " + e.Message + " (" + c.GetType ().Name + "." + where + ") " + at);
		}

		/// <summary>
		/// A component type by its class name, from any loaded assembly.
		/// </summary>
		internal static Type FindType (string name)
		{
			Type found;
			if (!types.TryGetValue (name, out found)) {
				found = AppDomain.CurrentDomain.GetAssemblies ().SelectMany (a => a.GetTypes ())
					.FirstOrDefault (t => (t.Name == name || t.FullName == name) && typeof(Component).IsAssignableFrom (t));
				if (found == null)
					throw new ArgumentException ("No component type " + name);
				types[name] = found;
			}
			return found;
		}
	}
}
