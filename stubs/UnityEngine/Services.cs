// Stand-in for the Unity engine: input, time, saved prefs, the application, audio, logging and the
// immediate-mode GUI. Nothing is drawn or played: Host records it instead.
using System.Collections.Generic;
using N = System.Numerics;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { None = 0, F12 = 293 }

	public struct Touch
	{
		public TouchPhase phase { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
	}

	public static class Input
	{
		public static int touchCount => Host.touches.Count;
		public static Touch GetTouch(int index) => Host.touches[index];
		public static bool GetKeyDown(KeyCode key) => Host.keys.Contains(key);
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal bool done;
	}

	// Kept in memory for the run; a missing key reads 0.
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;
		public static void SetInt(string key, int value) => values[key] = value;
		public static void DeleteKey(string key) => values.Remove(key);
		public static void DeleteAll() => values.Clear();
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		// Takes effect at the end of the frame.
		public static void LoadLevel(string name) => Host.pendingLevel = name;
		public static void OpenURL(string url) => Host.Urls.Add(url);
		public static void Quit() => Host.QuitRequested = true;
		public static float GetStreamProgressForLevel(string levelName) =>
			Host.StreamProgress.TryGetValue(levelName, out var progress) ? progress : 1f;
	}

	public static class AudioListener
	{
		public static bool pause { get; set; }
		public static float volume { get; set; } = 1;
	}

	public static class Debug
	{
		/// <summary>
		/// The message is only stored in Host.Logs, while Unity writes it to the console and the
		/// log.
		/// </summary>
		public static void Log(object message) => Host.Logs.Add(message?.ToString());
	}

	public static class GL
	{
		public static bool wireframe { get; set; }
	}

	public static class Screen
	{
		public static int width { get; private set; } = 800;
		public static int height { get; private set; } = 600;
		/// <summary>
		/// The new size applies at once here; Unity switches resolution only when the current frame
		/// has finished.
		/// </summary>
		public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; }
	}

	public static class GUI
	{
		internal static readonly Stack<Vector2> groups = new Stack<Vector2>();

		public static GUISkin skin { get; set; }
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

		internal static Vector2 offset => groups.Count == 0 ? default : groups.Peek();

		public static void BeginGroup(Rect position) => groups.Push(new Vector2(offset.x + position.x, offset.y + position.y));
		public static void EndGroup() => groups.Pop();
		public static void DrawTexture(Rect position, Texture image) => DrawTextureWithTexCoords(position, image, new Rect(0, 0, 1, 1));

		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords)
		{
			position.x += offset.x;
			position.y += offset.y;
			Host.Draws.Add(new Draw(image, position, texCoords, matrix));
		}
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			var pivot = new N.Vector3(pivotPoint.x + GUI.offset.x, pivotPoint.y + GUI.offset.y, 0);
			GUI.matrix = new Matrix4x4
			{
				value = GUI.matrix.value * N.Matrix4x4.CreateTranslation(-pivot)
					* N.Matrix4x4.CreateRotationZ(angle * Mathf.Deg2Rad) * N.Matrix4x4.CreateTranslation(pivot)
			};
		}
	}
}
