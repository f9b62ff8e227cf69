// Reads the plain layout format of the stand-in's prefabs and placeholder models: one object a
// line, two spaces of indent a level, "Name #Tag: Component, Component".
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	internal static class Layout
	{
		internal static GameObject Read (string file)
		{
			List<GameObject> levels = new List<GameObject> ();
			Player.loadingTemplate = true;
			try {
				foreach (string line in File.ReadAllLines (file)) {
					if (line.Trim ().Length == 0)
						continue;
					int depth = (line.Length - line.TrimStart (' ').Length) / 2;
					string text = line.Trim ();
					int colon = text.IndexOf (':');
					string head = colon < 0 ? text : text.Substring (0, colon);
					int hash = head.IndexOf (" #");
					GameObject go = new GameObject (hash < 0 ? head.Trim () : head.Substring (0, hash).Trim ());
					if (hash >= 0)
						go.tag = head.Substring (hash + 2).Trim ();
					if (colon >= 0) {
						foreach (string type in text.Substring (colon + 1).Split (',')) {
							if (type.Trim ().Length > 0)
								go.AddComponent (type.Trim ());
						}
					}
					if (depth > 0)
						go.transform.parent = levels[depth - 1].transform;
					levels.RemoveRange (depth, levels.Count - depth);
					levels.Add (go);
				}
			} finally {
				Player.loadingTemplate = false;
			}
			return levels.Count > 0 ? levels[0] : null;
		}
	}
}
