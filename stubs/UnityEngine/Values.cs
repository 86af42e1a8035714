// Stand-in for the Unity engine: the value types and maths that the scripts in src/ use. Rotations
// hand on to System.Numerics.
using System;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 up => new Vector3(0, 1, 0);
		public float magnitude => MathF.Sqrt(x * x + y * y + z * z);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			var toTarget = target - current;
			float distance = toTarget.magnitude;
			return distance <= maxDistanceDelta || distance == 0 ? target : current + toTarget * (maxDistanceDelta / distance);
		}

		/// <summary>
		/// Unity prints a fixed count of decimals, while this drops trailing zeros.
		/// </summary>
		public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
	}

	public struct Quaternion
	{
		internal N.Quaternion value;

		public static Quaternion identity => new Quaternion { value = N.Quaternion.Identity };

		// Degrees, applied about z, then x, then y.
		public static Quaternion Euler(float x, float y, float z) => new Quaternion
		{
			value = N.Quaternion.CreateFromAxisAngle(N.Vector3.UnitY, y * Mathf.Deg2Rad)
				* N.Quaternion.CreateFromAxisAngle(N.Vector3.UnitX, x * Mathf.Deg2Rad)
				* N.Quaternion.CreateFromAxisAngle(N.Vector3.UnitZ, z * Mathf.Deg2Rad)
		};

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion { value = a.value * b.value };

		public static Vector3 operator *(Quaternion rotation, Vector3 point)
		{
			var p = N.Vector3.Transform(new N.Vector3(point.x, point.y, point.z), rotation.value);
			return new Vector3(p.X, p.Y, p.Z);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		/// <summary>
		/// Unity's Rect.ToString labels each part, as in (x:220.00, y:189.75, width:80.00,
		/// height:160.00). This gives bare numbers, as in (220, 189.75, 80, 160), the form the
		/// tests compare against.
		/// </summary>
		public override string ToString() => $"({x:0.##}, {y:0.##}, {width:0.##}, {height:0.##})";
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Color32
	{
		public byte r, g, b, a;
		public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
	}

	public struct Matrix4x4
	{
		internal N.Matrix4x4 value;

		public static Matrix4x4 identity => new Matrix4x4 { value = N.Matrix4x4.Identity };

		public Vector3 MultiplyPoint(Vector3 point)
		{
			var p = N.Vector3.Transform(new N.Vector3(point.x, point.y, point.z), value);
			return new Vector3(p.X, p.Y, p.Z);
		}
	}

	public static class Mathf
	{
		public const float Rad2Deg = 57.29578f;
		public const float Deg2Rad = 0.017453292f;
		public static float Atan2(float y, float x) => MathF.Atan2(y, x);
	}

	public static class Random
	{
		// The upper bound is excluded, as in Unity's integer overload.
		public static int Range(int min, int max) => Host.random.Next(min, max);
	}
}
