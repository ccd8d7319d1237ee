// Stand-in for the Unity engine's value types, maths, camera, quality settings, sprites, fonts,
// Resources and immediate-mode GUI. Nothing is drawn.
using System;
using System.Buffers.Binary;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
	}

	public struct Color
	{
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public static class Mathf
	{
		public static float MoveTowards(float current, float target, float maxDelta)
		{
			return Math.Abs(target - current) <= maxDelta ? target : current + Math.Sign(target - current) * maxDelta;
		}

		public static float Clamp(float value, float min, float max)
		{
			return Math.Min(Math.Max(value, min), max);
		}
	}

	public static class Random
	{
		private static readonly System.Random random = new System.Random();

		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public class Camera : Component
	{
		public float farClipPlane = 1000;
	}

	public static class QualitySettings
	{
		public static float lodBias = 1;
	}

	public class Sprite : Object
	{
		public Rect textureRect;
	}

	public class Font : Object
	{
	}

	public class HideInInspector : Attribute
	{
	}

	public static class Resources
	{
		// Each PNG in Resources/path beside the program, as a Sprite named by its file and sized by its header.
		public static Object[] LoadAll(string path, Type systemTypeInstance)
		{
			string folder = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			if (!Directory.Exists(folder))
				return new Object[0];
			return Directory.GetFiles(folder, "*.png").OrderBy(file => file).Select(file =>
			{
				byte[] header = File.ReadAllBytes(file);
				int width = BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(16));
				int height = BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(20));
				return new Sprite { name = Path.GetFileNameWithoutExtension(file), textureRect = new Rect(0, 0, width, height) };
			}).ToArray<Object>();
		}
	}

	public static class GUI
	{
		internal static Vector2? click;

		public static bool Button(Rect position, string text)
		{
			return click.HasValue && position.Contains(click.Value);
		}
	}
}
