// Stand-in for the Unity engine, which is not rebuilt here: the renderer is not either, so a texture
// read off the screen is a blank image of its size, and encodes to the bytes of a real PNG of it.
using System;
using System.Buffers.Binary;
using System.IO;
using System.IO.Compression;
using System.IO.Hashing;
using System.Linq;
using System.Text;

namespace UnityEngine
{
	public enum TextureFormat
	{
		RGB24
	}

	public class WaitForEndOfFrame
	{
	}

	public class Texture2D : Object
	{
		readonly int width, height;

		public Texture2D (int width, int height, TextureFormat format, bool mipChain)
		{
			this.width = width;
			this.height = height;
		}

		public void ReadPixels (Rect source, int destX, int destY)
		{
		}

		public void Apply ()
		{
		}

		public byte[] EncodeToPNG ()
		{
			var png = new MemoryStream ();
			png.Write (new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			var header = new byte[13];
			BinaryPrimitives.WriteInt32BigEndian (header, width);
			BinaryPrimitives.WriteInt32BigEndian (header.AsSpan (4), height);
			header [8] = 8;
			header [9] = 2;
			Chunk (png, "IHDR", header);
			var pixels = new MemoryStream ();
			using (var zlib = new ZLibStream (pixels, CompressionLevel.Fastest, true))
				zlib.Write (new byte[(width * 3 + 1) * height]);
			Chunk (png, "IDAT", pixels.ToArray ());
			Chunk (png, "IEND", new byte[0]);
			return png.ToArray ();
		}

		static void Chunk (Stream png, string type, byte[] data)
		{
			byte[] typed = Encoding.ASCII.GetBytes (type).Concat (data).ToArray ();
			var number = new byte[4];
			BinaryPrimitives.WriteInt32BigEndian (number, data.Length);
			png.Write (number);
			png.Write (typed);
			BinaryPrimitives.WriteUInt32BigEndian (number, Crc32.HashToUInt32 (typed));
			png.Write (number);
		}
	}
}
