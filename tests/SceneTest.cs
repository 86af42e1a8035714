using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is global: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds scenes for the scripts as the editor would: objects, their components and the fields set
/// on them, on a freshly reset engine.
/// </summary>
public abstract class SceneTest
{
	// The level buttons that the panel scripts look up on Level1_Unlocked..Level10_Unlocked.
	static readonly Type[] LevelButtons = { typeof(Level2Button), typeof(Level32Button), typeof(Level3Button), typeof(Level33Button),
		typeof(LevelFourButton), typeof(LevelFiveButton), typeof(LevelSixButton), typeof(LevelGateButton), typeof(Level4Button), typeof(LevelSelectStartButton) };
	protected static readonly string[] AircraftKeys = Enumerable.Range(50, 7).Select(n => "SavedLevel" + n).ToArray();
	int places;

	protected SceneTest() => Host.Reset();

	protected static GameObject Obj(string name, bool active = true)
	{
		var go = new GameObject(name);
		go.SetActive(active);
		return go;
	}

	protected static Collider Collider(string name) => new GameObject(name).AddComponent<Collider>();

	/// <summary>An object carrying the script and a GUITexture of its own on the screen.</summary>
	protected T Button<T>(string name = null) where T : Component => (T)Button(typeof(T), name);

	protected Component Button(Type type, string name = null)
	{
		var go = new GameObject(name ?? type.Name);
		go.AddComponent<GUITexture>().pixelInset = new Rect(20 * ++places, 20, 10, 10);
		return type == typeof(GUITexture) ? go.GetComponent(type) : go.AddComponent(type);
	}

	/// <summary>Sets each unset object field as the editor would, to an object named after the field.</summary>
	protected static T Fill<T>(T script, bool active = true) where T : Component
	{
		foreach (var field in script.GetType().GetFields().Where(f => !f.IsStatic && f.GetValue(script) == null))
		{
			var type = field.FieldType;
			object value = type == typeof(GameObject) ? Obj(field.Name, active)
				: type == typeof(Transform) ? new GameObject(field.Name).transform
				: typeof(Component).IsAssignableFrom(type) ? new GameObject(field.Name).AddComponent(type)
				: typeof(UnityEngine.Object).IsAssignableFrom(type) ? Activator.CreateInstance(type) : null;
			if (value is UnityEngine.Object named && !(value is Component)) named.name = field.Name;
			if (value != null) field.SetValue(script, value);
		}
		return script;
	}

	protected static T Field<T>(object script, string name) => (T)script.GetType().GetField(name).GetValue(script);

	protected static void Tap(Component button, TouchPhase phase = TouchPhase.Began)
	{
		var inset = button.guiTexture.pixelInset;
		Host.Touch(new Vector2(inset.x + inset.width / 2, inset.y + inset.height / 2), phase);
		Host.Frame();
	}

	/// <summary>men1, sag and sol, and Level1_Unlocked..Level10_Unlocked with every level button on each.</summary>
	protected List<Behaviour> Navigation()
	{
		var scripts = new List<Behaviour> { Button<backgeri>("men1"), Button<ireli>("sag"), Button<Geri>("sol") };
		for (int n = 1; n <= 10; n++)
		{
			var go = Button<GUITexture>($"Level{n}_Unlocked").gameObject;
			scripts.AddRange(LevelButtons.Select(type => (Behaviour)go.AddComponent(type)));
		}
		return scripts;
	}

	protected static void Save(params (string key, int value)[] prefs)
	{
		foreach (var (key, value) in prefs) PlayerPrefs.SetInt(key, value);
	}
}
