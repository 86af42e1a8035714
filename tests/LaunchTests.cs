/*
 * Checks the buttons that start flights. Each test taps a button built by Button and Fill, then
 * reads Application.loadedLevelName, the aircraft keys in PlayerPrefs and the loading, failure and
 * label objects on the button. Those objects are filled inactive, so anything active afterwards
 * was switched on by the tap. The last test drives the progress label and loading spinner through
 * Host's stream-progress table and recorded draws.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class LaunchTests : SceneTest
{
	[Theory]
	[InlineData(typeof(game1), "OceanIndie1")]
	[InlineData(typeof(game3), "OceanIndie3")]
	[InlineData(typeof(game5), "OceanIndie5")]
	[InlineData(typeof(game7), "OceanIndie7")]
	[InlineData(typeof(game9), "OceanIndie9")]
	[InlineData(typeof(game11), "OceanIndie11")]
	[InlineData(typeof(basla2), "OceanIndie1")]
	[InlineData(typeof(basla3), "OceanIndie2")]
	[InlineData(typeof(basla4), "OceanIndie3")]
	[InlineData(typeof(Ocean12Button), "OceanIndie12")]
	[InlineData(typeof(Ocean13Button), "OceanIndie13")]
	[InlineData(typeof(Ocean14Button), "OceanIndie14")]
	public void LevelButtonShowsItsLoadingSignAndLoadsItsLevel(Type type, string level)
	{
		// A frame runs before the tap, so any work done at start-up has already happened when the
		// button is touched.
		var button = Fill(Button(type), active: false);
		Host.Frame();
		Tap(button);
		Assert.Equal(level, Application.loadedLevelName);
		// Every GameObject field must now be active and every GUIText field enabled; fields of
		// other types pass unchecked.
		Assert.All(button.GetType().GetFields().Select(f => f.GetValue(button)),
			value => Assert.True(value is GameObject go ? go.activeSelf : !(value is GUIText text) || text.enabled));
	}

	[Fact]
	public void StartLevelChoosesTheFirstAircraftOnlyWhenNoneIsChosen()
	{
		var button = Fill(Button<StartLevelButton>(), active: false);
		Tap(button);
		// With no aircraft chosen, StartLevelButton stores SavedLevel50 = 50 and loads OceanIndie.
		Assert.Equal(("OceanIndie", 50), (Application.loadedLevelName, PlayerPrefs.GetInt("SavedLevel50")));
		Assert.True(button.loading.activeSelf);

		Host.Reset();
		// With SavedLevel53 saved, an aircraft is already chosen, so SavedLevel50 stays 0 while
		// the same level loads.
		Save(("SavedLevel53", 53));
		Tap(Fill(Button<StartLevelButton>()));
		Assert.Equal(("OceanIndie", 0), (Application.loadedLevelName, PlayerPrefs.GetInt("SavedLevel50")));
	}

	[Theory]
	[InlineData(typeof(game2), null, 0, "SavedLevel51", "OceanIndie2")]
	[InlineData(typeof(game4), "SavedLevel33", 33, "SavedLevel52", "OceanIndie4")]
	[InlineData(typeof(game6), "SavedLevel32", 32, "SavedLevel51", "OceanIndie6")]
	[InlineData(typeof(game8), "SavedLevel35", 35, "SavedLevel54", "OceanIndie8")]
	[InlineData(typeof(game10), "SavedLevel37", 37, "SavedLevel56", "OceanIndie10")]
	public void AircraftLevelLoadsWithItsOwnAircraftOnlyWhenBought(Type type, string bought, int value, string aircraft, string level)
	{
		// Each gated case is tried with the exact value, with 0 and with value + 1, and only the
		// exact value opens the level. game2 has no gate key, so it is tried with 0 alone and
		// opens.
		foreach (var saved in bought == null ? new[] { 0 } : new[] { value, 0, value + 1 })
		{
			Host.Reset();
			// All seven aircraft keys start set. When the level opens, every key but the button's
			// own aircraft must be cleared, and otherwise the keys must be left alone. With no
			// gate key, the extra entry goes to an unused key.
			Save(AircraftKeys.Select((key, i) => (key, 50 + i)).Append((bought ?? "unused", saved)).ToArray());
			var button = Fill(Button(type), active: false);
			Tap(button);
			bool opens = saved == value;
			Assert.Equal(opens ? level : "", Application.loadedLevelName);
			Assert.Equal(opens ? new[] { aircraft } : AircraftKeys, AircraftKeys.Where(key => PlayerPrefs.GetInt(key) != 0));
			Assert.Equal(opens, Field<GameObject>(button, "loading").activeSelf);
			// Only game10 has a failure object. It shows when the gate key is 0, but not for a
			// wrong non-zero value.
			if (type == typeof(game10)) Assert.Equal(saved == 0, Field<GameObject>(button, "failure").activeSelf);
		}
	}

	[Fact]
	public void Basla1ShowsItsLabelAndPanelThenLoadsTheLevelAfterThreeSeconds()
	{
		var button = Fill(Button<basla1>(), active: false);
		Tap(button);
		Assert.True(button.TerLabel.enabled && button.MenuPanel.activeSelf);
		// At 2.9 s nothing has loaded yet, and another 0.2 s passes the three-second mark.
		Host.Run(2.9f);
		Assert.Equal("", Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("OceanIndie", Application.loadedLevelName);
	}

	[Fact]
	public void LoadingFeedbackShowsStreamProgressAndATurningSpinner()
	{
		var label = Obj("progress").AddComponent<GUIText>().gameObject.AddComponent<StreamProgressLabel>();
		Host.StreamProgress["OceanIndie"] = 0.5f;
		Host.Frame();
		// A progress of 0.5 is shown as 50, and at 1 the label switches to a fixed completion
		// message.
		Assert.Equal("50", label.ProgressText.text);
		Host.StreamProgress["OceanIndie"] = 1;
		Host.Frame();
		Assert.Equal("Level at index 1 has been fully streamed!", label.ProgressText.text);

		var spinner = Fill(Obj("spinner").AddComponent<LoadingSpinner>());
		Host.Frame();
		// Nothing is drawn while loading is false.
		Assert.Empty(Host.Draws);
		spinner.loading = true;
		Host.Run(0.5f);
		var draw = Assert.Single(Host.Draws);
		// Rect(365, 265, 70, 70) is a 70-pixel square centred on (400, 300), since 365 + 35 = 400
		// and 265 + 35 = 300.
		Assert.Equal((spinner.loadingTexture, new Rect(365, 265, 70, 70)), (draw.texture, draw.position));
		// 300 degrees a second for 0.5 s: a point right of the centre has turned 150 degrees.
		var turned = draw.matrix.MultiplyPoint(new Vector3(500, 300, 0));
		// The point starts 100 pixels right of that centre, so after the turn it lies on a radius
		// of 100 around (400, 300), checked to two decimal places.
		Assert.Equal(400 + 100 * MathF.Cos(MathF.PI * 150 / 180), turned.x, 2);
		Assert.Equal(300 + 100 * MathF.Sin(MathF.PI * 150 / 180), turned.y, 2);
	}
}
