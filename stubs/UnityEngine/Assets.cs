// Stand-in of Unity's assets: Renderer and Material (colour and texture only), MeshCollider,
// Texture, Texture2D (a blank PNG, no pixels), TextAsset and AssetBundle. Nothing is drawn.
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
	public class Renderer : Component
	{
		private Material _material;

		/// <summary>
		/// This renderer's own material, made on first use.
		/// </summary>
		public Material material
		{
			// Unity's getter returns an instantiated copy of the shared material; this stub makes
			// a new white material with no texture.
			get { return _material ?? (_material = new Material ()); }
			set { _material = value; }
		}
	}

	public class Material : Object
	{
		public Color color = new Color (1, 1, 1, 1);
		public Texture mainTexture;

		public void SetColor (string propertyName, Color value)
		{
			// Only "_Color" is kept; Unity sets any property name the shader has.
			if (propertyName == "_Color")
				color = value;
		}

		internal void CopyFrom (Material other)
		{
			color = other.color;
			mainTexture = other.mainTexture;
		}
	}

	public class MeshCollider : Component
	{
	}

	public class Texture : Object
	{
	}

	public class TextAsset : Object
	{
		public string text;
	}

	public class AssetBundle : Object
	{
		public Object mainAsset;

		public void Unload (bool unloadAllLoadedObjects)
		{
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class Texture2D : Texture
	{
		public readonly int width;
		public readonly int height;

		public Texture2D (int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// ReadPixels and Apply do nothing here, while Unity copies screen pixels into the texture
		/// and applies them.
		/// </summary>
		public void ReadPixels (Rect source, int destX, int destY)
		{
		}

		public void Apply ()
		{
		}

		/// <summary>
		/// A blank (white, greyscale) PNG of this size: no renderer stands behind the screen.
		/// </summary>
		public byte[] EncodeToPNG ()
		{
			MemoryStream raw = new MemoryStream ();
			using (ZLibStream z = new ZLibStream (raw, CompressionLevel.Optimal, true)) {
				byte[] row = new byte[width + 1];
				Array.Fill (row, (byte)255, 1, width);
				for (int y = 0; y < height; y++)
					z.Write (row, 0, row.Length);
			}
			MemoryStream png = new MemoryStream ();
			png.Write (new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			byte[] header = new byte[13];
			BigEndian (header, 0, (uint)width);
			BigEndian (header, 4, (uint)height);
			header[8] = 8;
			Chunk (png, "IHDR", header);
			Chunk (png, "IDAT", raw.ToArray ());
			Chunk (png, "IEND", new byte[0]);
			return png.ToArray ();
		}

		private static void Chunk (MemoryStream png, string type, byte[] data)
		{
			byte[] body = new byte[4 + data.Length];
			for (int i = 0; i < 4; i++)
				body[i] = (byte)type[i];
			data.CopyTo (body, 4);
			byte[] word = new byte[4];
			BigEndian (word, 0, (uint)data.Length);
			png.Write (word);
			png.Write (body);
			BigEndian (word, 0, Crc (body));
			png.Write (word);
		}

		private static uint Crc (byte[] bytes)
		{
			uint crc = 0xFFFFFFFF;
			foreach (byte b in bytes) {
				crc ^= b;
				for (int k = 0; k < 8; k++)
					crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			}
			return crc ^ 0xFFFFFFFF;
		}

		private static void BigEndian (byte[] into, int at, uint value)
		{
			into[at] = (byte)(value >> 24);
			into[at + 1] = (byte)(value >> 16);
			into[at + 2] = (byte)(value >> 8);
			into[at + 3] = (byte)value;
		}
	}
}
