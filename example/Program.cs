// The start: does the Unity host's part (the scene, the player loop) and reads one command a line
// from standard input, standing in for taps: click NAME, input NAME TEXT, drag NAME DX,
// key Escape, wait SECONDS, show NAME. The first argument, if given, is the folder that stands
// for Application.persistentDataPath.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main (string[] args)
	{
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		Application.dataPath = FindAssets ();
		if (args.Length > 0)
			Application.persistentDataPath = Path.GetFullPath (args[0]);
		Directory.CreateDirectory (Application.persistentDataPath);
		Console.WriteLine ("persistentDataPath: " + Application.persistentDataPath);
		Scene.Build ();
		Player.RunUntilIdle ();
		string line;
		while (!Player.quit && (line = Console.ReadLine ()) != null) {
			if (line.Trim ().Length > 0)
				Run (line.Trim ());
		}
		if (Player.quit)
			Console.WriteLine ("quit");
	}

	private static string FindAssets ()
	{
		foreach (string start in new[] { Directory.GetCurrentDirectory (), AppContext.BaseDirectory }) {
			for (DirectoryInfo dir = new DirectoryInfo (start); dir != null; dir = dir.Parent) {
				if (Directory.Exists (Path.Combine (dir.FullName, "Assets", "Resources")))
					return Path.Combine (dir.FullName, "Assets");
			}
		}
		throw new DirectoryNotFoundException ("Assets/Resources");
	}

	private static void Run (string line)
	{
		Console.WriteLine ("> " + line);
		string[] words = line.Split (' ', 3);
		string verb = words[0];
		if (verb == "wait") {
			Player.Wait (float.Parse (words[1], CultureInfo.InvariantCulture));
			return;
		}
		if (verb == "key") {
			Player.PressKey ((KeyCode)Enum.Parse (typeof(KeyCode), words[1]));
			Player.RunUntilIdle ();
			return;
		}
		GameObject go = words.Length > 1 ? GameObject.Find (words[1]) : null;
		if (go == null) {
			Console.WriteLine ("no active object " + (words.Length > 1 ? words[1] : string.Empty));
			return;
		}
		if (verb != "show" && !Visible (go)) {
			Console.WriteLine ("hidden " + words[1]);
			return;
		}
		if (verb == "click") {
			go.SendMessage ("OnClick");
		} else if (verb == "input") {
			go.GetComponent<UIInput> ().text = words.Length > 2 ? words[2] : string.Empty;
		} else if (verb == "drag") {
			float dx = float.Parse (words[2], CultureInfo.InvariantCulture);
			go.SendMessage ("OnPress", true);
			Player.SetMouse (Input.mousePosition.x + dx, Input.mousePosition.y);
			go.SendMessage ("OnDrag", new Vector2 (dx, 0));
			Player.Frame ();
			go.SendMessage ("OnPress", false);
		} else if (verb == "show") {
			Show (go, 0);
			return;
		} else {
			Console.WriteLine ("unknown command " + verb);
			return;
		}
		Player.RunUntilIdle ();
	}

	/// <summary>
	/// A user reaches only what is shown: nothing on the way up is scaled to zero.
	/// </summary>
	private static bool Visible (GameObject go)
	{
		for (Transform t = go.transform; t != null; t = t.parent) {
			if (t.localScale.x == 0)
				return false;
		}
		return true;
	}

	/// <summary>
	/// One line an object: its activity, scale and rotation, label and input texts, sprites on or
	/// off, textures; then its children.
	/// </summary>
	private static void Show (GameObject go, int depth)
	{
		Transform t = go.transform;
		string text = new string (' ', depth * 2) + go.name + (go.activeSelf ? string.Empty : " inactive") + " scale=" + t.localScale;
		if (t.localEulerAngles.x != 0 || t.localEulerAngles.y != 0 || t.localEulerAngles.z != 0)
			text += " rotation=" + t.localEulerAngles;
		foreach (UILabel label in go.GetComponents<UILabel> ())
			text += " label=\"" + label.text + "\"";
		foreach (UIInput input in go.GetComponents<UIInput> ())
			text += " input=\"" + input.text + "\"";
		foreach (UISprite sprite in go.GetComponents<UISprite> ())
			text += " sprite=" + (sprite.enabled ? "on" : "off");
		foreach (UITexture texture in go.GetComponents<UITexture> ())
			text += " texture=" + (texture.mainTexture == null ? "none" : texture.mainTexture.name);
		if (go.renderer != null)
			text += " texture=" + (go.renderer.material.mainTexture == null ? "none" : go.renderer.material.mainTexture.name);
		Console.WriteLine (text);
		foreach (Transform child in t)
			Show (child.gameObject, depth + 1);
	}
}
