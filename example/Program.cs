// The host's part, played by a console program: it builds the title, the main menu and level 12,
// then taps, flies through the level's end and prints what happened at each step.
using System;
using System.Linq;
using UnityEngine;

static class Program
{
	/// <summary>
	/// The button is a GUITexture whose pixelInset is the 80 × 40 rectangle at (x, 100); Tap aims
	/// inside it.
	/// </summary>
	static GameObject Button(string name, float x)
	{
		var texture = new GameObject(name).AddComponent<GUITexture>();
		texture.pixelInset = new Rect(x, 100, 80, 40);
		return texture.gameObject;
	}

	static GameObject Hidden(string name)
	{
		var go = new GameObject(name);
		go.SetActive(false);
		return go;
	}

	/// <summary>
	/// Touches 1 px inside the button's corner, because Rect.Contains counts the left and bottom
	/// edges as inside. Two frames follow: a scene change asked for in the first frame is loaded at
	/// its end, and the new scene's scripts first run in the second.
	/// </summary>
	static void Tap(string name)
	{
		var inset = GameObject.Find(name).GetComponent<GUITexture>().pixelInset;
		Host.Touch(new Vector2(inset.x + 1, inset.y + 1));
		Host.Frame();
		Host.Frame();
		Console.WriteLine($"tap {name}: scene {Application.loadedLevelName}");
	}

	static void Main()
	{
		Host.Scenes["title"] = () => Button("st", 300).AddComponent<START>();
		Host.Scenes["MainMenu"] = () =>
		{
			var menu = new GameObject("menu").AddComponent<MenuLevelLock>();
			// Fills each public GUITexture field of the menu with a button at x = -100, away from
			// the taps at x = 301, and each GameObject field with a hidden object named after the
			// field; PrintLevels reads these.
			foreach (var field in typeof(MenuLevelLock).GetFields())
			{
				if (field.FieldType == typeof(GUITexture)) field.SetValue(menu, Button(field.Name, -100).GetComponent<GUITexture>());
				if (field.FieldType == typeof(GameObject)) field.SetValue(menu, Hidden(field.Name));
			}
			Button("level 12", 300).AddComponent<Ocean12Button>().LoadingText = new GameObject("loading").AddComponent<GUIText>();
		};
		Host.Scenes["OceanIndie12"] = () =>
		{
			new GameObject("Nose Sphere").AddComponent<Collider>();
			var end = new GameObject("finish line").AddComponent<toqqus11>();
			(end.FirstPanel, end.res, end.ThirdPanel) = (Hidden("complete"), Hidden("score"), Hidden("stars"));
			(end.EndObject, end.swit) = (new GameObject("EndObject"), new GameObject("swit"));
			end.FourthPanel = Button("next", 300);
			end.FourthPanel.AddComponent<next>();
		};

		Host.Load("title");
		Host.Frame();
		Console.WriteLine($"scene {Application.loadedLevelName}");
		Tap("st");
		PrintLevels();
		Tap("level 12");
		Host.Trigger(GameObject.Find("finish line"), "OnTriggerEnter", GameObject.Find("Nose Sphere").GetComponent<Collider>());
		Console.WriteLine($"the Nose Sphere crosses the finish line: SavedLevel12 = {PlayerPrefs.GetInt("SavedLevel12")}");
		// Host splits this into 31 frames of 0.1 s.
		Host.Run(3.1f);
		Console.WriteLine($"3 s later: time scale {Time.timeScale}, audio paused {AudioListener.pause}");
		Tap("next");
		PrintLevels();
		foreach (var error in Host.Errors) Console.WriteLine($"error: {error.Message}");
	}

	static void PrintLevels()
	{
		var menu = GameObject.Find("menu").GetComponent<MenuLevelLock>();
		// Level 1 is read from the GUITexture field level1Unlocked through enabled; each other
		// level n comes from the GameObject field level{n}Unlocked through activeSelf.
		var shown = Enumerable.Range(1, 15).Where(n => n == 1 ? menu.level1Unlocked.enabled
			: ((GameObject)typeof(MenuLevelLock).GetField($"level{n}Unlocked").GetValue(menu)).activeSelf);
		Console.WriteLine($"levels shown: {string.Join(", ", shown)}");
	}
}
