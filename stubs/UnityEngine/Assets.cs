// Stand-in for the Unity engine: assets and what draws or plays them. Missing art and sound are blank
// placeholders: nothing is drawn, sounds play silently. Resources.Load gives a placeholder of the asked type.
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		public AudioClip()
		{
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }

		// A placeholder clip has no length: it is over as soon as it starts.
		public bool isPlaying
		{
			get { return false; }
		}

		public void Play()
		{
		}

		public void PlayOneShot(AudioClip clip)
		{
		}

		public void Stop()
		{
		}
	}

	public class Shader : Object
	{
	}

	public class Material : Object
	{
		public Shader shader { get; set; }
	}

	public class Renderer : Component
	{
		Material _material;

		public bool enabled { get; set; } = true;

		public Material material
		{
			get { return _material ?? (_material = new Material()); }
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class Camera : Behaviour
	{
		public float orthographicSize { get; set; }
	}

	public class BoxCollider : Component
	{
		public Vector3 center { get; set; }

		public Vector3 size { get; set; }
	}

	public enum TextureFormat
	{
		RGB24 = 3
	}

	// A texture of blank pixels: nothing is drawn here, so a screenshot reads a blank screen.
	public class Texture2D : Object
	{
		readonly int _width;
		readonly int _height;

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			_width = width;
			_height = height;
		}

		public void ReadPixels(Rect source, int destX, int destY)
		{
		}

		public void Apply()
		{
		}

		public byte[] EncodeToPNG()
		{
			MemoryStream png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
			MemoryStream header = new MemoryStream();
			writeInt(header, _width);
			writeInt(header, _height);
			header.Write(new byte[] { 8, 2, 0, 0, 0 }, 0, 5);
			writeChunk(png, "IHDR", header.ToArray());
			MemoryStream raw = new MemoryStream();
			using (DeflateStream deflate = new DeflateStream(raw, CompressionMode.Compress, true))
			{
				byte[] row = new byte[1 + _width * 3];
				for (int y = 0; y < _height; y++)
					deflate.Write(row, 0, row.Length);
			}
			MemoryStream zlib = new MemoryStream();
			zlib.WriteByte(0x78);
			zlib.WriteByte(0x01);
			raw.WriteTo(zlib);
			writeInt(zlib, (int)adler32(_width * 3 + 1, _height));
			writeChunk(png, "IDAT", zlib.ToArray());
			writeChunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		static uint adler32(int rowLength, int rows)
		{
			// Each row is a filter byte and zero pixels: every byte is 0.
			uint a = 1, b = 0;
			for (long i = 0; i < (long)rowLength * rows; i++)
				b = (b + a) % 65521;
			return (b << 16) | a;
		}

		static void writeInt(Stream s, int v)
		{
			s.WriteByte((byte)(v >> 24));
			s.WriteByte((byte)(v >> 16));
			s.WriteByte((byte)(v >> 8));
			s.WriteByte((byte)v);
		}

		static void writeChunk(Stream s, string type, byte[] data)
		{
			writeInt(s, data.Length);
			byte[] body = new byte[4 + data.Length];
			for (int i = 0; i < 4; i++)
				body[i] = (byte)type[i];
			Array.Copy(data, 0, body, 4, data.Length);
			s.Write(body, 0, body.Length);
			uint crc = 0xffffffff;
			foreach (byte x in body)
			{
				crc ^= x;
				for (int k = 0; k < 8; k++)
					crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xedb88320 : crc >> 1;
			}
			writeInt(s, (int)~crc);
		}
	}

	public static class Resources
	{
		public static Object Load(string path, Type systemTypeInstance)
		{
			return Engine.loadResource(path, systemTypeInstance);
		}

		// The placeholders hold nothing to free.
		public static void UnloadUnusedAssets()
		{
		}
	}
}
