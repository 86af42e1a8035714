/*
 * Checks the menu scripts: which levels MenuLevelLock reveals from saved keys, how level and gated
 * buttons open their panel and switch navigation off, how close, closebrownpanel and off give it
 * back, the scroll movers, the scene-loading buttons and reset. Navigation builds men1, sag, sol
 * and ten Level{n}_Unlocked objects, each carrying all ten level-button scripts: 3 + 10 × 10 = 103
 * behaviours. The tests count how many of these stay enabled after a tap.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	// MenuLevelLock with level 1's textures and the hidden objects of levels 2..15.
	static GameObject[] MainMenu(out MenuLevelLock menu)
	{
		// The menu is filled inactive, so any level object found active afterwards was switched on
		// by the menu.
		menu = Fill(Obj("menu").AddComponent<MenuLevelLock>(), active: false);
		var script = menu;
		// Entries 0 and 1 are null so that levels[n] is level n's object, while level 1 is checked
		// through its two textures.
		return Enumerable.Range(0, 16).Select(n => n < 2 ? null : Field<GameObject>(script, $"level{n}Unlocked")).ToArray();
	}

	[Fact]
	public void MenuWithNothingSavedShowsLevelOneAlone()
	{
		var levels = MainMenu(out var menu);
		Host.Frame();
		Assert.True(menu.level1Unlocked.enabled);
		Assert.False(menu.level1Locked.enabled);
		// Skip(2) steps over the two null entries.
		Assert.DoesNotContain(levels.Skip(2), level => level.activeSelf);
	}

	[Fact]
	public void MenuShowsTheLevelAfterEachExactlySavedOneAndResumesTime()
	{
		// Only keys whose value equals their own number count, so SavedLevel2 = 5 is ignored, and
		// 1, 12 and 14 reveal the next levels: 2, 13 and 15.
		Save(("SavedLevel1", 1), ("SavedLevel2", 5), ("SavedLevel12", 12), ("SavedLevel14", 14));
		// Time and audio start paused, to prove that the menu resumes both.
		Time.timeScale = 0;
		AudioListener.pause = true;
		var levels = MainMenu(out _);
		Host.Frame();
		Assert.Equal(new[] { 2, 13, 15 }, Enumerable.Range(2, 14).Where(n => levels[n].activeSelf));
		Assert.Equal((1f, false), (Time.timeScale, AudioListener.pause));
	}

	[Theory]
	[InlineData(typeof(Level1Button))]
	[InlineData(typeof(Level2Button))]
	[InlineData(typeof(Level3Button))]
	[InlineData(typeof(Level4Button))]
	[InlineData(typeof(LevelFourButton))]
	[InlineData(typeof(LevelFiveButton))]
	[InlineData(typeof(LevelSixButton))]
	[InlineData(typeof(LevelSelectStartButton))]
	public void LevelButtonOpensThePanelAndLocksTheMenuBehindIt(Type type)
	{
		var menu = Navigation();
		var button = Fill(Button(type), active: false);
		Host.Frame();
		Tap(button);
		Assert.All(new[] { "panel", "Strike", "start" }, name => Assert.True(Field<GameObject>(button, name).activeSelf));
		// The first three entries are men1, sag and sol, and all of them must be off.
		Assert.All(menu.Take(3), nav => Assert.False(nav.enabled));
		// The range accepts either 12 or 13 of the 103 navigation scripts disabled, for every
		// button type.
		Assert.InRange(menu.Count(b => !b.enabled), 12, 13);
	}

	[Theory]
	[InlineData(typeof(Level32Button), "SavedLevel32", 32, 1.2f)]
	[InlineData(typeof(Level33Button), "SavedLevel33", 33, 1.2f)]
	[InlineData(typeof(Level37Button), "SavedLevel37", 37, 1.5f)]
	[InlineData(typeof(LevelGateButton), "SavedLevel35", 35, 1.2f)]
	public void GatedLevelButtonOpensOnTheExactValueAndFlashesFailureOnZero(Type type, string key, int value, float seconds)
	{
		// Only the exact value opens the panel and frees the menu, and only 0 shows the failure
		// object; value + 1 does neither.
		foreach (var saved in new[] { value, 0, value + 1 })
		{
			Host.Reset();
			Save((key, saved));
			var menu = Navigation();
			var button = Fill(Button(type), active: false);
			var failure = Field<GameObject>(button, "failure");
			Tap(button);
			Assert.Equal(saved == value, Field<GameObject>(button, "panel").activeSelf);
			Assert.Equal(saved == value, !menu[0].enabled);
			Assert.Equal(saved == 0, failure.activeSelf);
			// The failure object stays up for the given time, e.g. with 1.5 s it is still shown at
			// 1.4 s and gone by 1.6 s.
			Host.Run(seconds - 0.1f);
			Assert.Equal(saved == 0, failure.activeSelf);
			Host.Run(0.2f);
			Assert.False(failure.activeSelf);
		}
	}

	[Fact]
	public void ClosingThePanelHidesItAndGivesTheMenuBack()
	{
		var close = Fill(Button<close>());
		Tap(close);
		Assert.False(close.panel.activeSelf || close.Strike.activeSelf || close.start.activeSelf || close.EgPanel.activeSelf);

		var menu = Navigation();
		var brown = Fill(Button<closebrownpanel>());
		Host.Frame();
		// Every navigation script is switched off by hand, so the tap is what turns them back on.
		menu.ForEach(script => script.enabled = false);
		Tap(brown);
		var hidden = brown.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)).Select(f => (GameObject)f.GetValue(brown)).ToList();
		// closebrownpanel has 25 GameObject fields, and the tap hides all of them.
		Assert.Equal(25, hidden.Count);
		Assert.DoesNotContain(hidden, go => go.activeSelf);
		// Only 13 of the 103 scripts come back enabled, and the first three are among them.
		Assert.Equal(13, menu.Count(script => script.enabled));
		Assert.All(menu.Take(3), nav => Assert.True(nav.enabled));

		// off turns men1, sag and sol off on its first frame, and the tap turns them back on.
		var off = Button<off>();
		Host.Frame();
		Assert.DoesNotContain(menu.Take(3), nav => nav.enabled);
		Tap(off);
		Assert.All(menu.Take(3), nav => Assert.True(nav.enabled));
	}

	[Fact]
	public void ScrollButtonsSwitchTheLevelGraphicsMovers()
	{
		var graphics = Obj("LevelGraphics");
		var right = graphics.AddComponent<hereketsaga>();
		var left = graphics.AddComponent<hereketsola>();
		right.sekil = graphics.AddComponent<GUITexture>();
		right.target = Obj("A").transform;
		right.target.position = new Vector3(-10, 0, 0);
		left.target = Obj("B").transform;
		left.target.position = new Vector3(10, 0, 0);
		right.speed = left.speed = 1;
		// Both movers sit on LevelGraphics with targets at x = -10 and x = 10 and speed 1, and
		// both start disabled.
		right.enabled = left.enabled = false;
		var sag = Fill(Button<ireli>("sag"));
		var sol = Fill(Button<Geri>("sol"));

		Tap(sag);
		// Tapping sag enables nothing in that frame; left is enabled only on the following frame.
		Assert.False(right.enabled || left.enabled);
		Host.Frame();
		Assert.True(left.enabled);
		Host.Run(1);
		// One second at speed 1 toward B moves the graphics from 0 to x = 1.
		Assert.Equal(1f, graphics.transform.position.x, 3);

		Tap(sol);
		// Tapping sol switches right on and left off straight away, and after two more seconds the
		// graphics sit at x = -0.9.
		Assert.True(right.enabled);
		Assert.False(left.enabled);
		Host.Run(2);
		Assert.True(right.enabled && !left.enabled);
		Assert.Equal(-0.9f, graphics.transform.position.x, 3);
	}

	[Theory]
	[InlineData(typeof(backgeri), "esas")]
	[InlineData(typeof(HomeButton), "esas")]
	[InlineData(typeof(mainmenu), "MainMenu")]
	[InlineData(typeof(next), "MainMenu")]
	[InlineData(typeof(baslangicmenyuyakecid), "MainMenu")]
	public void NavigationButtonLoadsItsScene(Type type, string scene)
	{
		Tap(Fill(Button(type)));
		Assert.Equal(scene, Application.loadedLevelName);
	}

	[Fact]
	public void ResetReloadsTheCurrentScene()
	{
		int builds = 0;
		reset button = null;
		// The builder counts its runs: the first Load is one, and the reload triggered by reset
		// must be the second.
		Host.Scenes["OceanIndie3"] = () => { builds++; button = Button<reset>(); };
		Host.Load("OceanIndie3");
		Tap(button);
		Assert.Equal(("OceanIndie3", 2), (Application.loadedLevelName, builds));
	}
}
