// Stand-in for the Unity engine: the engine's own part. It runs the scene's scripts frame by frame
// (Awake and Main, Start, Update, coroutines, OnGUI, camera renders), delivers the touches, keys
// and triggers that the host program gives, loads scenes from the builders registered by name, and
// records what the real engine would draw, play, open or quit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public sealed record Draw(Texture texture, Rect position, Rect texCoords, Matrix4x4 matrix);
	public sealed record Render(Camera camera, bool wireframe);

	public static class Host
	{
		// The scene builders, by scene name: Application.LoadLevel runs the one registered.
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		public static readonly Dictionary<string, float> StreamProgress = new Dictionary<string, float>();
		public static readonly List<AudioClip> Sounds = new List<AudioClip>();
		public static readonly List<string> Urls = new List<string>();
		public static readonly List<string> Logs = new List<string>();
		public static readonly List<Exception> Errors = new List<Exception>();
		// What the last frame drew and which cameras rendered it.
		public static readonly List<Draw> Draws = new List<Draw>();
		public static readonly List<Render> Renders = new List<Render>();
		public static bool QuitRequested;

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<GameObject> destroyQueue = new List<GameObject>();
		internal static readonly List<Touch> touches = new List<Touch>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static readonly System.Random random = new System.Random();
		internal static string pendingLevel;

		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<(Type, string, int), MethodInfo> messages = new Dictionary<(Type, string, int), MethodInfo>();
		static double time;
		static int frame;

		sealed class Routine
		{
			public MonoBehaviour owner;
			public int deactivations;
			public IEnumerator body;
			public Coroutine handle = new Coroutine();
			public object wait;
			public double resumeAt;
			public int resumeFrame;
		}

		public static void Reset()
		{
			foreach (var go in scene) go.destroyed = true;
			scene.Clear();
			destroyQueue.Clear();
			routines.Clear();
			touches.Clear();
			keys.Clear();
			Scenes.Clear();
			StreamProgress.Clear();
			Sounds.Clear();
			Urls.Clear();
			Logs.Clear();
			Errors.Clear();
			Draws.Clear();
			Renders.Clear();
			PlayerPrefs.DeleteAll();
			QuitRequested = false;
			pendingLevel = null;
			Application.loadedLevelName = "";
			Time.timeScale = 1;
			AudioListener.pause = false;
			AudioListener.volume = 1;
			GL.wireframe = false;
			Screen.SetResolution(800, 600, false);
			time = 0;
			frame = 0;
		}

		// Unloads the scene's objects and runs the builder registered under the name.
		public static void Load(string name)
		{
			foreach (var go in scene) go.destroyed = true;
			scene.Clear();
			routines.Clear();
			Application.loadedLevelName = name;
			if (Scenes.TryGetValue(name, out var build)) build();
		}

		// Touches and keys hold for the next frame only.
		public static void Touch(Vector2 position, TouchPhase phase = TouchPhase.Began, Vector2 delta = default) =>
			touches.Add(new Touch { position = position, phase = phase, deltaPosition = delta });

		public static void Key(KeyCode key) => keys.Add(key);

		// Delivers OnTriggerEnter, OnTriggerStay or OnTriggerExit to every script on the object, enabled or not.
		public static void Trigger(GameObject target, string message, Collider other)
		{
			foreach (var script in target.components.OfType<MonoBehaviour>().ToList()) Send(script, message, other);
		}

		public static void Run(float seconds, float step = 0.1f)
		{
			for (int i = (int)Math.Round(seconds / step); i > 0; i--) Frame(step);
		}

		public static void Frame(float seconds = 0.1f)
		{
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			Draws.Clear();
			Renders.Clear();
			// Awake waits for the next Frame here, while Unity calls Awake as soon as a component
			// is added to an active object or its scene loads.
			foreach (var script in Scripts(false).Where(s => !s.awoken))
			{
				script.awoken = true;
				Send(script, "Awake");
				Send(script, "Main");
			}
			foreach (var script in Scripts(true).Where(s => !s.started))
			{
				if (!Running(script)) continue;
				script.started = true;
				Send(script, "Start");
			}
			foreach (var script in Scripts(true)) if (Running(script)) Send(script, "Update");
			foreach (var routine in routines.ToList()) if (Ready(routine)) Advance(routine);
			// OnGUI runs once a frame here; Unity calls it at least twice a frame, once for each
			// GUI event such as Layout and Repaint.
			foreach (var script in Scripts(true))
			{
				if (!Running(script)) continue;
				GUI.matrix = Matrix4x4.identity;
				GUI.groups.Clear();
				Send(script, "OnGUI");
			}
			foreach (var camera in scene.Where(go => go.active).Select(go => go.GetComponent<Camera>()).Where(c => c != null && c.enabled).ToList())
			{
				var scripts = camera.gameObject.components.OfType<MonoBehaviour>().Where(s => s.enabled).ToList();
				foreach (var script in scripts) Send(script, "OnPreRender");
				Renders.Add(new Render(camera, GL.wireframe));
				foreach (var script in scripts) Send(script, "OnPostRender");
			}
			touches.Clear();
			keys.Clear();
			// Destroyed objects leave the scene after the cameras render; Unity destroys them
			// after the Update loop but before rendering.
			foreach (var go in destroyQueue)
			{
				go.destroyed = true;
				scene.Remove(go);
			}
			destroyQueue.Clear();
			if (pendingLevel != null)
			{
				var name = pendingLevel;
				pendingLevel = null;
				Load(name);
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			var routine = new Routine { owner = owner, deactivations = owner.gameObject.deactivations, body = body };
			routines.Add(routine);
			Advance(routine);
			return routine.handle;
		}

		internal static void StopCoroutines(MonoBehaviour owner) => routines.RemoveAll(routine => routine.owner == owner);

		static List<MonoBehaviour> Scripts(bool enabledOnly) => scene.Where(go => go.active)
			.SelectMany(go => go.components.OfType<MonoBehaviour>()).Where(s => !enabledOnly || s.enabled).ToList();

		static bool Running(MonoBehaviour script) => script.enabled && script.gameObject.active && !script.gameObject.destroyed;

		static bool Alive(Routine routine)
		{
			var go = routine.owner.gameObject;
			return go.active && !go.destroyed && go.deactivations == routine.deactivations;
		}

		static bool Ready(Routine routine)
		{
			if (!Alive(routine))
			{
				routines.Remove(routine);
				return false;
			}
			return routine.wait switch
			{
				WaitForSeconds _ => time >= routine.resumeAt - 1e-4,
				Coroutine _ => false,
				_ => frame >= routine.resumeFrame,
			};
		}

		static void Advance(Routine routine)
		{
			bool more;
			try
			{
				more = routine.body.MoveNext();
			}
			catch (Exception e)
			{
				Report(routine.owner, "coroutine", e);
				more = false;
			}
			if (!more)
			{
				routines.Remove(routine);
				routine.handle.done = true;
				foreach (var waiting in routines.Where(r => r.wait == routine.handle).ToList()) if (Alive(waiting)) Advance(waiting);
				return;
			}
			routine.wait = routine.body.Current;
			routine.resumeFrame = frame + 1;
			if (routine.wait is WaitForSeconds delay) routine.resumeAt = time + delay.seconds;
			if (routine.wait is Coroutine inner && inner.done) routine.wait = null;
		}

		// Calls the message by name on the script's class or its bases, public or not. A message that
		// returns IEnumerator runs as a coroutine; an exception is written out and recorded.
		static void Send(MonoBehaviour script, string message, params object[] args)
		{
			var method = Find(script.GetType(), message, args.Length);
			if (method == null) return;
			try
			{
				if (method.Invoke(script, args) is IEnumerator body) StartCoroutine(script, body);
			}
			catch (TargetInvocationException e)
			{
				Report(script, message, e.InnerException);
			}
		}

		static MethodInfo Find(Type type, string message, int parameters)
		{
			if (messages.TryGetValue((type, message, parameters), out var found)) return found;
			for (var t = type; t != null && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == message && m.GetParameters().Length == parameters);
			return messages[(type, message, parameters)] = found;
		}

		static void Report(MonoBehaviour script, string message, Exception e)
		{
			Console.WriteLine($"{script.GetType().Name}.{message} on {script.name}: {e.GetType().Name}: {e.Message}");
			Errors.Add(e);
		}
	}
}
