// Stand-in of Unity's static services: Input, Time, Screen, Application, Debug, SystemInfo and
// Resources (which reads Application.dataPath/Resources).
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
	public static class Input
	{
		internal static Vector3 mouse;
		internal static KeyCode keyDown;

		public static Vector3 mousePosition { get { return mouse; } }

		public static bool GetKeyDown (KeyCode key)
		{
			return key == keyDown;
		}

		public static float GetAxis (string axisName)
		{
			return 0f;
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1080;
		public static int height { get; private set; } = 1920;

		public static void SetResolution (int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Application
	{
		/// <summary>
		/// Set by the host: the project's Assets folder.
		/// </summary>
		public static string dataPath { get; set; } = "Assets";

		/// <summary>
		/// Set by the host; by default a folder outside the project's tree.
		/// </summary>
		public static string persistentDataPath { get; set; } = Path.Combine (
			Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Unity_Pro");

		/// <summary>
		/// No browser here: the address is written to the console.
		/// </summary>
		public static void OpenURL (string url)
		{
			Console.WriteLine ("OpenURL " + url);
		}

		public static void Quit ()
		{
			Player.quit = true;
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message ?? "Null");
		}
	}

	public static class SystemInfo
	{
		/// <summary>
		/// Stable for this machine: a hash of its machine id, or of its name.
		/// </summary>
		public static string deviceUniqueIdentifier
		{
			get {
				string id = File.Exists ("/etc/machine-id") ? File.ReadAllText ("/etc/machine-id").Trim () : Environment.MachineName;
				return Convert.ToHexString (SHA1.HashData (Encoding.UTF8.GetBytes (id))).ToLowerInvariant ();
			}
		}
	}

	public static class Resources
	{
		private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object> ();

		/// <summary>
		/// Text files give a TextAsset, images a Texture2D named after the file (no pixels), and a
		/// .prefab a template read from the plain layout format; a missing file gives null.
		/// </summary>
		public static Object Load (string path)
		{
			Object asset;
			if (loaded.TryGetValue (path, out asset))
				return asset;
			string file = Path.Combine (Application.dataPath, "Resources", path);
			string name = Path.GetFileName (path);
			if (Exists (file, out string found, ".txt", ".xml", ".json"))
				asset = new TextAsset { name = name, text = File.ReadAllText (found) };
			else if (Exists (file, out found, ".png", ".jpg"))
				asset = new Texture2D (0, 0) { name = name };
			else if (Exists (file, out found, ".prefab"))
				asset = Layout.Read (found);
			if (asset != null)
				loaded[path] = asset;
			return asset;
		}

		private static bool Exists (string file, out string found, params string[] extensions)
		{
			foreach (string ext in extensions) {
				found = file + ext;
				if (File.Exists (found))
					return true;
			}
			found = null;
			return false;
		}

		public static void UnloadUnusedAssets ()
		{
		}
	}
}
