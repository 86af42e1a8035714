/*
 * Drives the flight gauges, warnings, pickups, level ends, crash and pause scripts through Host.
 * Each test builds objects, advances frames of 0.1 s, then checks what was drawn, which objects
 * and scripts are on, saved PlayerPrefs values, time scale, audio pause and recorded sounds.
 * Triggers reach the scripts directly through Host.Trigger with one of two colliders, and several
 * tests show that the wing changes nothing where the nose does. Timed changes are bracketed: one
 * Run stops just short of the expected moment, and a short second Run steps past it.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class FlightTests : SceneTest
{
	/// <summary>
	/// The two colliders differ only in name; most scripts under test react to "Nose Sphere" and
	/// not to "Wing".
	/// </summary>
	readonly Collider nose = Collider("Nose Sphere");
	readonly Collider wing = Collider("Wing");

	[Fact]
	public void SpeedGaugeMovesTheNeedleByPitchTurnsItByRollAndScalesToTheScreen()
	{
		// 1600 × 1200 is twice the 800 × 600 layout each way, so backgroundX 300, width 200 and
		// height 100 double to 600, 400 and 200, and the needle's 40 × 80 becomes 80 × 160.
		Screen.SetResolution(1600, 1200, false);
		var gauge = Fill(Obj("31").AddComponent<SpeedGauge>());
		(gauge.outerX, gauge.outerY, gauge.innerX, gauge.innerY) = (100, 50, 10, 20);
		(gauge.needleWidth, gauge.needleHeight, gauge.backgroundX, gauge.backgroundWidth, gauge.backgroundHeight) = (40, 80, 300, 200, 100);
		gauge.target.rotation = Quaternion.Euler(-10, 0, 0);
		Host.Frame();
		// Host clears Draws at the start of every frame, so this holds only this frame's draws:
		// the needle, then the background.
		Assert.Equal(new[] { gauge.fgImage, gauge.bgImage }, Host.Draws.Select(d => (Texture)d.texture));
		// Forward rises by sin 10 degrees: 0.1736 * 57.3 * 2.5 units of the 800x600 layout.
		Assert.Equal("(220, 189.75, 80, 160)", Host.Draws[0].position.ToString());
		Assert.Equal("(600, 0, 400, 200)", Host.Draws[1].position.ToString());
		// The needle turns roll - 180 degrees about its pivot.
		var pivot = new Vector3(1600 / 28 + 220, 1200 / 1.54f + 140, 0);
		foreach (var roll in new[] { 0, 30 })
		{
			gauge.target.rotation = Quaternion.Euler(0, 0, roll);
			Host.Frame();
			// A point 10 px right of the pivot, put through the needle's GUI matrix, must land 10
			// px from the pivot at angle roll - 180. At roll 0 that is (pivot.x - 10, pivot.y); at
			// roll 30 the angle is -150 degrees.
			var turned = Host.Draws[0].matrix.MultiplyPoint(pivot + new Vector3(10, 0, 0));
			Assert.Equal(pivot.x + 10 * MathF.Cos((roll - 180) * Mathf.Deg2Rad), turned.x, 2);
			Assert.Equal(pivot.y + 10 * MathF.Sin((roll - 180) * Mathf.Deg2Rad), turned.y, 2);
		}
	}

	[Fact]
	public void CompassStripsFollowHeadingAndPitchAndTurnOnAfterTheIntro()
	{
		var heading = Fill(Obj("31").AddComponent<compas>());
		var pitch = Fill(Obj("horizon").AddComponent<compasshorizont>());
		heading.target.rotation = Quaternion.Euler(0, 90, 0);
		pitch.target.rotation = Quaternion.Euler(-40, 0, 0);
		Host.Frame();
		Assert.Equal(new[] { heading.compassTex, heading.aTexture, pitch.compassTex, pitch.aTexture }, Host.Draws.Select(d => d.texture));
		Assert.Equal(0.3125f - 0.125f, Host.Draws[0].texCoords.x, 4);
		Assert.Equal("(410, 33, 60, 55)", Host.Draws[0].position.ToString());
		Assert.Equal(0.25f - 0.125f, Host.Draws[2].texCoords.y, 4);

		// The gauge shares the heading strip's object. Both start disabled, and the activator must
		// enable them between the 86th and the 88th frame after it is added.
		var gauge = Fill(heading.gameObject.AddComponent<SpeedGauge>());
		gauge.enabled = heading.enabled = false;
		Obj("activator").AddComponent<aktivasiya>();
		Host.Run(8.6f);
		Assert.False(gauge.enabled || heading.enabled);
		Host.Run(0.2f);
		Assert.True(gauge.enabled && heading.enabled);
	}

	[Fact]
	public void ClimbAndDescentWarningsShowAndFlashWhileTheNoseIsInside()
	{
		var climb = Fill(Obj("climb").AddComponent<climb>(), active: false);
		var descent = Fill(Obj("descent").AddComponent<decent>(), active: false);
		climb.alrm.enabled = descent.alrm.enabled = false;
		Host.Frame();
		foreach (var zone in new Component[] { climb, descent }) Host.Trigger(zone.gameObject, "OnTriggerEnter", wing);
		Assert.False(climb.clim.activeSelf || descent.dec.activeSelf || climb.alrm.enabled);
		foreach (var zone in new Component[] { climb, descent }) Host.Trigger(zone.gameObject, "OnTriggerEnter", nose);
		Assert.True(climb.clim.activeSelf && descent.dec.activeSelf && climb.alrm.enabled && descent.alrm.enabled);
		// 0.6 s after the nose enters, both alarms are off; 1.1 s after, they are on again, so
		// they flash while the nose is inside.
		Host.Run(0.6f);
		Assert.False(climb.alrm.enabled || descent.alrm.enabled);
		Host.Run(0.5f);
		Assert.True(climb.alrm.enabled && descent.alrm.enabled);
		// Leaving hides both warnings and stops the flashing: a further second never turns an
		// alarm back on.
		foreach (var zone in new Component[] { climb, descent }) Host.Trigger(zone.gameObject, "OnTriggerExit", nose);
		Assert.False(climb.clim.activeSelf || descent.dec.activeSelf || climb.alrm.enabled || descent.alrm.enabled);
		Host.Run(1);
		Assert.False(climb.alrm.enabled || descent.alrm.enabled);
	}

	[Fact]
	public void MarkerBlinksUntilTheNoseLeaves()
	{
		var marker = Fill(Obj("marker").AddComponent<marker>(), active: false);
		Host.Frame();
		Host.Trigger(marker.gameObject, "OnTriggerEnter", nose);
		Assert.True(marker.clim.activeSelf);
		// While the nose is inside, the marker switches every 0.2 s; once the nose leaves, it ends
		// hidden.
		Host.Run(0.2f);
		Assert.False(marker.clim.activeSelf);
		Host.Run(0.2f);
		Assert.True(marker.clim.activeSelf);
		Host.Trigger(marker.gameObject, "OnTriggerExit", nose);
		Host.Run(3);
		Assert.False(marker.clim.activeSelf);
	}

	[Fact]
	public void LeavingTheZoneCountsDownAndReloadsStayingInsideStopsIt()
	{
		int builds = 0;
		FailureCountdown zone = null;
		// Counts how often the scene is built, so a reload the countdown asks for through
		// Application.LoadLevel shows up as a second build; zone is rebound to each new build's
		// script.
		Host.Scenes["OceanIndie5"] = () => { builds++; zone = Fill(Obj("zone").AddComponent<FailureCountdown>()); };
		Host.Load("OceanIndie5");
		Host.Frame();
		// The wing leaving does nothing. The nose leaving turns the alarm on and starts the count,
		// which shows "13" one second later.
		Host.Trigger(zone.gameObject, "OnTriggerExit", wing);
		Host.Trigger(zone.gameObject, "OnTriggerExit", nose);
		Assert.True(zone.alrm.enabled);
		Host.Run(1);
		Assert.Equal("13", zone.zaman.text);
		// Staying inside hides the count, and 20 s without a reload show that the countdown
		// stopped.
		Host.Trigger(zone.gameObject, "OnTriggerStay", nose);
		Assert.False(zone.zaman.enabled);
		Host.Run(20);
		Assert.Equal(1, builds);

		Host.Trigger(zone.gameObject, "OnTriggerExit", nose);
		// Back inside and out again within the second: one countdown, at one second a tick.
		Host.Run(0.3f);
		Host.Trigger(zone.gameObject, "OnTriggerStay", nose);
		Host.Trigger(zone.gameObject, "OnTriggerExit", nose);
		// Counted from the last exit, "2" at 12.9 s and a reload by 13.1 s match a single count at
		// one tick a second. A countdown left running from the earlier exit would have reloaded
		// 0.3 s sooner.
		Host.Run(12.9f);
		Assert.Equal(("2", 1), (zone.zaman.text, builds));
		Host.Run(0.2f);
		Assert.Equal(2, builds);
	}

	[Fact]
	public void AlarmLightsBlink()
	{
		var blink = Fill(Obj("blink").AddComponent<blink>());
		var light = Fill(Obj("light").AddComponent<BlinkingLight>(), active: false);
		Host.Frame();
		// After the first frame the alarm is on and BlinkObject is hidden. The alarm is off 0.4 s
		// later and on again after another 0.4 s.
		Assert.True(blink.alrm.enabled && !light.BlinkObject.activeSelf);
		Host.Run(0.4f);
		Assert.False(blink.alrm.enabled);
		Host.Run(0.4f);
		Assert.True(blink.alrm.enabled);
		// BlinkObject: hidden for 2 s, shown for 2 s, hidden again.
		Host.Run(1);
		// Counting the first frame, the light checks fall at 1.9, 2.3, 3.9 and 4.3 s, on each side
		// of its switches at 2 s and 4 s.
		Assert.False(light.BlinkObject.activeSelf);
		Host.Run(0.4f);
		Assert.True(light.BlinkObject.activeSelf);
		Host.Run(1.6f);
		Assert.True(light.BlinkObject.activeSelf);
		Host.Run(0.4f);
		Assert.False(light.BlinkObject.activeSelf);
	}

	[Fact]
	public void CoinPickupsAddTwoHundredFiftyAndGoAway()
	{
		// The coin total "umumixal" starts at 1000. Two nose pickups of 250 each bring it to 1500,
		// while the wing adds nothing.
		Save(("umumixal", 1000));
		var parachute = Fill(Obj("parasut").AddComponent<parasut>(), active: false);
		var bonus = Fill(Obj("bonus").AddComponent<BonusPickup>(), active: false);
		Host.Frame();
		foreach (var pickup in new Component[] { parachute, bonus }) Host.Trigger(pickup.gameObject, "OnTriggerEnter", wing);
		Assert.Equal(1000, PlayerPrefs.GetInt("umumixal"));
		foreach (var pickup in new Component[] { parachute, bonus }) Host.Trigger(pickup.gameObject, "OnTriggerEnter", nose);
		Assert.Equal(1500, PlayerPrefs.GetInt("umumixal"));
		Assert.True(parachute.Bonus.activeSelf && bonus.Bonus.activeSelf);
		// Destroy takes effect at the end of a frame, so the parachute is gone after one frame;
		// the bonus is gone within the next 2 s.
		Host.Frame();
		Assert.Null(GameObject.Find("parasut"));
		Host.Run(2);
		Assert.Null(GameObject.Find("bonus"));
	}

	[Fact]
	public void GoldAndLocationPickupsOnlyTakeTheNose()
	{
		var gold = Fill(Obj("qizil").AddComponent<qizil>());
		var place = Fill(Obj("location").AddComponent<location>(), active: false);
		place.obyekt.SetActive(true);
		Host.Frame();
		foreach (var pickup in new Component[] { gold, place }) Host.Trigger(pickup.gameObject, "OnTriggerEnter", wing);
		Host.Frame();
		Assert.Empty(Host.Sounds);
		Assert.NotNull(GameObject.Find("qizil"));
		Assert.NotNull(GameObject.Find("location"));
		foreach (var pickup in new Component[] { gold, place }) Host.Trigger(pickup.gameObject, "OnTriggerEnter", nose);
		Host.Frame();
		// Only the gold plays a sound, its collectSound. The location shows its logo and hides
		// obyekt, and both pickups are removed.
		Assert.Equal(new[] { gold.collectSound }, Host.Sounds);
		Assert.True(place.logo.activeSelf && !place.obyekt.activeSelf);
		Assert.Null(GameObject.Find("qizil"));
		Assert.Null(GameObject.Find("location"));
	}

	[Theory]
	[InlineData(typeof(toqqus5), "SavedLevel6", 6, 3)]
	[InlineData(typeof(toqqus11), "SavedLevel12", 12, 3)]
	[InlineData(typeof(toqqus12), "SavedLevel13", 13, 3)]
	[InlineData(typeof(toqqus13), "SavedLevel14", 14, 3)]
	[InlineData(typeof(toqqus14), "SavedLevel15", 15, 3)]
	[InlineData(typeof(toqqus15), "SavedLevel16", 16, 3)]
	[InlineData(typeof(toqqus16), "SavedLevel17", 17, 2)]
	[InlineData(typeof(toqqus17), "SavedLevel18", 18, 2)]
	[InlineData(typeof(toqqus18), "SavedLevel19", 19, 2)]
	[InlineData(typeof(toqqus1), "SavedLevel2", 2, 3)]
	[InlineData(typeof(toqqus10), "SavedLevel11", 11, 3)]
	[InlineData(typeof(toqqus), "SavedLevel1", 0, 3)]
	public void TheNoseEndingTheLevelSavesItShowsThePanelsAndFreezes(Type type, string key, int value, float seconds)
	{
		// The end script's public GameObject and GUITexture fields are read by reflection, so one
		// test covers level ends both with and without panels.
		var end = Fill(Obj("end").AddComponent(type));
		var objects = type.GetFields().Where(f => f.FieldType == typeof(GameObject)).ToDictionary(f => f.Name, f => (GameObject)f.GetValue(end));
		var panels = type.GetFields().Where(f => f.FieldType == typeof(GUITexture)).Select(f => (GUITexture)f.GetValue(end)).ToList();
		// The 0.5 set here reads 1 after the first frame, so every level end restores normal time
		// at its start, and the later waits pass at 0.1 s a frame.
		Time.timeScale = 0.5f;
		Host.Frame();
		Host.Trigger(end.gameObject, "OnTriggerEnter", wing);
		Host.Run(4);
		Assert.Equal((0, 1f), (PlayerPrefs.GetInt(key), Time.timeScale));
		// Until the nose arrives, EndObject, SonObject and swit stay shown while every other
		// GameObject field and every panel stays hidden; the nose swaps them all.
		Assert.All(objects, o => Assert.Equal(o.Key == "EndObject" || o.Key == "SonObject" || o.Key == "swit", o.Value.activeSelf));
		Assert.DoesNotContain(panels, panel => panel.enabled);

		Host.Trigger(end.gameObject, "OnTriggerEnter", nose);
		// For toqqus the expected value is 0, so nothing is saved under SavedLevel1.
		Assert.Equal(value, PlayerPrefs.GetInt(key));
		Assert.All(objects, o => Assert.Equal(o.Key != "EndObject" && o.Key != "SonObject" && o.Key != "swit", o.Value.activeSelf));
		Assert.All(panels, panel => Assert.True(panel.enabled));
		// One frame before the wait ends, time still runs; one frame after, time and audio are
		// frozen. For a 3 s wait that is 29 frames, then 2 more.
		Host.Run(seconds - 0.1f);
		Assert.Equal((1f, false), (Time.timeScale, AudioListener.pause));
		Host.Run(0.2f);
		Assert.Equal((0f, true), (Time.timeScale, AudioListener.pause));
		if (type == typeof(toqqus1)) Assert.Equal(10000, PlayerPrefs.GetInt("umumixal"));
	}

	[Fact]
	public void EndingALevelUnlocksTheNextOneInTheMainMenu()
	{
		var end = Fill(Obj("end").AddComponent<toqqus11>());
		Host.Frame();
		// toqqus11 saves SavedLevel12 = 12, which the menu shows as level 13 open and level 14
		// still closed; the menu's first frame also sets time back to 1 after the freeze.
		Host.Trigger(end.gameObject, "OnTriggerEnter", nose);
		Host.Run(3.1f);
		var menu = Fill(Obj("menu").AddComponent<MenuLevelLock>(), active: false);
		Host.Frame();
		Assert.True(menu.level13Unlocked.activeSelf && !menu.level14Unlocked.activeSelf);
		Assert.Equal(1, Time.timeScale);
	}

	[Theory]
	[InlineData(typeof(Level1_Unlocker), 1)]
	[InlineData(typeof(Level2_Unlocker), 2)]
	[InlineData(typeof(Level3_Unlocker), 3)]
	public void UnlockerSavesItsLevelWhenThePlayerArrivesThenOpensTheMenu(Type type, int level)
	{
		var unlocker = Obj("gate").AddComponent(type);
		// Unlockers answer to the Player tag rather than to a name, so the nose, which is not
		// tagged Player, changes nothing for 3 s.
		var player = Collider("Plane");
		player.gameObject.tag = "Player";
		Host.Trigger(unlocker.gameObject, "OnTriggerEnter", nose);
		Host.Run(3);
		Assert.Equal((0, ""), (PlayerPrefs.GetInt("SavedLevel" + level), Application.loadedLevelName));
		Host.Trigger(unlocker.gameObject, "OnTriggerEnter", player);
		Assert.Equal(level, PlayerPrefs.GetInt("SavedLevel" + level));
		// The save happens at once, and MainMenu loads between 1.9 s and 2.1 s later. No builder
		// is registered for MainMenu, so Host only empties the scene and sets the name.
		Host.Run(1.9f);
		Assert.Equal("", Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void LevelScriptsResumeTimeAndSoundAtStart()
	{
		foreach (var type in new[] { typeof(toqqus2), typeof(toqqus3), typeof(toqqus4), typeof(toqqus6), typeof(toqqus7), typeof(toqqus8), typeof(toqqus9) })
		{
			Time.timeScale = 0;
			AudioListener.pause = true;
			Obj(type.Name).AddComponent(type);
			Host.Frame();
			Assert.Equal((1f, false), (Time.timeScale, AudioListener.pause));
		}
	}

	[Theory]
	[InlineData(typeof(CollisionCrashSequence))]
	[InlineData(typeof(CollisionCrashSequenceAlt))]
	public void CrashShowsTheWreckThenTheButtonsAndMusicThenFreezes(Type type)
	{
		var crash = Fill(Obj("crashed plane").AddComponent(type));
		// part, the crash texture and both buttons start hidden or disabled, so each change below
		// can only come from the nose.
		var part = Field<GameObject>(crash, "part");
		part.SetActive(false);
		var texture = Obj("crash").AddComponent<GUITexture>();
		texture.enabled = false;
		var buttons = new[] { "abort", "reset" }.Select(name => Fill(Obj(name).AddComponent<hereketeffekti>())).ToList();
		buttons.ForEach(button => button.enabled = false);
		var complete = Obj("complete").AddComponent<GUITexture>();
		var level = Obj("yer").AddComponent<toqqus1>();
		Host.Frame();
		Host.Trigger(crash.gameObject, "OnTriggerEnter", wing);
		Host.Trigger(crash.gameObject, "OnTriggerEnter", nose);
		Assert.True(part.activeSelf && texture.enabled);
		Assert.False(Field<GameObject>(crash, "mob").activeSelf);
		// Only CollisionCrashSequence also enables the toqqus1 script and the complete texture.
		Assert.Equal(type == typeof(CollisionCrashSequence), level.enabled && complete.enabled);
		// Measured from the nose: the buttons and crashMusic come between 1.9 s and 2.1 s, and the
		// freeze between 3.9 s and 4.1 s.
		Host.Run(1.9f);
		Assert.DoesNotContain(buttons, button => button.enabled);
		Host.Run(0.2f);
		Assert.All(buttons, button => Assert.True(button.enabled));
		Assert.Equal(new[] { Field<AudioClip>(crash, "crashMusic") }, Host.Sounds);
		Host.Run(1.8f);
		Assert.Equal(1f, Time.timeScale);
		Host.Run(0.2f);
		Assert.Equal((0f, true), (Time.timeScale, AudioListener.pause));
	}

	[Fact]
	public void PauseFlipsTimeAndVolumeAndHidesTheMenuWhilePaused()
	{
		var pause = Fill(Button<pauza>());
		// Each tap toggles. The first stops time and mutes audio with the menu hidden; the second
		// restores both and shows the menu.
		Tap(pause);
		Assert.Equal((0f, 0f, false), (Time.timeScale, AudioListener.volume, pause.men.activeSelf));
		Tap(pause);
		Assert.Equal((1f, 1f, true), (Time.timeScale, AudioListener.volume, pause.men.activeSelf));
	}
}
