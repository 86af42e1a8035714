/*
 * Checks the hangar scripts against PlayerPrefs: the coin and fuel labels, the priced aircraft
 * buttons, which lock and unlocked objects appear, the preview buttons and the aircraft choice
 * kept under SavedLevel50..SavedLevel56. Each test builds objects with SceneTest's Obj, Button and
 * Fill, writes keys with Save, then runs Host.Frame or Tap and reads back PlayerPrefs or the
 * activeSelf and enabled flags of the filled fields. Fields are looked up by name through
 * reflection, so renaming a public field makes Field or the Threshold lookup throw.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class HangarTests : SceneTest
{
	[Fact]
	public void CoinAndFuelLabelsFollowTheSavedValues()
	{
		// The GUIText is added before the script because the assertions read guiText.text from
		// that same object.
		var balance = Obj("balance").AddComponent<GUIText>().gameObject.AddComponent<balans>();
		var coins = Obj("coins").AddComponent<GUIText>().gameObject.AddComponent<xalsistemi>();
		var fuel = Obj("fuel").AddComponent<GUIText>().gameObject.AddComponent<benzinsaygac>();
		// The balance is saved before the first frame, and nothing is saved for fuel, for which
		// the label is expected to show 300.
		Save(("umumixal", 1250));
		Host.Frame();
		Assert.Equal(("1250", "1250", "300"), (balance.guiText.text, coins.guiText.text, fuel.guiText.text));
		// The balance changes after the labels have already run, so both coin labels must read the
		// key again on a later frame, not only once at start.
		Save(("umumixal", 40));
		Host.Frame();
		Assert.Equal(("40", "40"), (balance.guiText.text, coins.guiText.text));
	}

	[Theory]
	[InlineData(typeof(LevelUnlockCost30kButton), 30000, 21)]
	[InlineData(typeof(LevelUnlockCost80kButton), 80000, 22)]
	[InlineData(typeof(LevelUnlockCost150kButton), 150000, 23)]
	[InlineData(typeof(LevelUnlockCost300kButton), 300000, 24)]
	[InlineData(typeof(LevelUnlockCost500kButton), 500000, 25)]
	[InlineData(typeof(LevelUnlockCost1mButton), 1000000, 26)]
	public void BuyingAnAircraftTakesItsPriceAndStoresItsKeys(Type type, int price, int aircraft)
	{
		Component button = null;
		// Reads whichever public field starts with "Threshold" from the current button; Single
		// throws if the type has none or several. As a local function, it sees the button rebuilt
		// by each load.
		GameObject Threshold() => (GameObject)type.GetFields().Single(f => f.Name.StartsWith("Threshold")).GetValue(button);
		// Registering a builder means each Host.Load creates a new button, so its check runs again
		// against the balance saved just before.
		Host.Scenes["CharacterSelection"] = () => button = Fill(Button(type));
		// One coin short of the price, so the threshold object must stay hidden.
		Save(("umumixal", price - 1));
		Host.Load("CharacterSelection");
		Host.Frame();
		Assert.False(Threshold().activeSelf);

		// Worked numbers: a balance of price + 5 minus the price leaves 5, e.g. 30005 - 30000 = 5,
		// which is read back after the tap.
		Save(("umumixal", price + 5));
		Host.Load("CharacterSelection");
		Host.Frame();
		Assert.True(Threshold().activeSelf);
		Tap(button);
		Assert.Equal(5, PlayerPrefs.GetInt("umumixal"));
		// A purchase writes two keys, each holding its own number, e.g. aircraft 21 stores
		// SavedLevel21 = 21 and SavedLevel32 = 32.
		Assert.Equal((aircraft, aircraft + 11), (PlayerPrefs.GetInt($"SavedLevel{aircraft}"), PlayerPrefs.GetInt($"SavedLevel{aircraft + 11}")));
		// A balance of 5 is below every price, so the next frame hides the threshold again.
		Host.Frame();
		Assert.False(Threshold().activeSelf);
	}

	[Fact]
	public void BoughtAircraftAreShownAndTheirLocksHidden()
	{
		// Only keys whose value equals their own number count as bought, so SavedLevel22 = 5 and
		// SavedLevel33 = 7 do not. The expectations show 21 revealing 22 and 26 revealing 27.
		Save(("SavedLevel21", 21), ("SavedLevel22", 5), ("SavedLevel26", 26), ("SavedLevel32", 32), ("SavedLevel33", 7), ("SavedLevel37", 37));
		// The locks are filled inactive, so an unlocked object that is active afterwards was
		// switched on by the script.
		var locks = Fill(Obj("locks").AddComponent<Characterlock>(), active: false);
		var getin = Fill(Obj("getin").AddComponent<Getinlocker>());
		foreach (var n in new[] { 2, 3, 7 }) Field<GameObject>(getin, $"fly{n}").SetActive(false);
		// timeScale starts at 0 to show that a frame of these scripts puts it back to 1.
		Time.timeScale = 0;
		Host.Frame();
		Assert.Equal(new[] { 22, 27 }, Enumerable.Range(22, 6).Where(n => Field<GameObject>(locks, $"level{n}Unlocked").activeSelf));
		Assert.Equal(new[] { 22, 27 }, Enumerable.Range(22, 6).Where(n => !Field<GUITexture>(locks, $"level{n}Locked").enabled));
		Assert.Equal(new[] { 2, 7 }, new[] { 2, 3, 7 }.Where(n => Field<GameObject>(getin, $"fly{n}").activeSelf));
		Assert.Equal(new[] { 32, 37 }, Enumerable.Range(32, 6).Where(n => !Field<GameObject>(getin, $"level{n}Unlocked").activeSelf));
		Assert.Equal(1, Time.timeScale);
	}

	[Theory]
	[InlineData(typeof(hercules), "hercul")]
	[InlineData(typeof(boeing), "EdPanel")]
	[InlineData(typeof(airbus), "DwPanel")]
	[InlineData(typeof(concord), "SelectedModel")]
	[InlineData(typeof(mulligan), "fg")]
	[InlineData(typeof(victor), "ShownObject")]
	[InlineData(typeof(b25), "DxPanel")]
	public void PreviewTapShowsOneAircraftAndHidesTheOthers(Type type, string shown)
	{
		// The named model is switched off first, so the check proves the tap turns it on and
		// leaves every other GameObject field inactive.
		var button = Fill(Button(type));
		Field<GameObject>(button, shown).SetActive(false);
		Tap(button);
		var models = type.GetFields().Where(f => f.FieldType == typeof(GameObject)).Select(f => (GameObject)f.GetValue(button));
		Assert.Equal(new[] { shown }, models.Where(go => go.activeSelf).Select(go => go.name));
		// Only the mulligan preview also writes SavedLevel50 = 50.
		Assert.Equal(type == typeof(mulligan) ? 50 : 0, PlayerPrefs.GetInt("SavedLevel50"));
	}

	[Theory]
	[InlineData(typeof(herculesunlock), 51)]
	[InlineData(typeof(concordunlock), 52)]
	[InlineData(typeof(airbusunlock), 53)]
	[InlineData(typeof(boeingunlock), 54)]
	[InlineData(typeof(victorunlock), 55)]
	[InlineData(typeof(b25unlock), 56)]
	public void ChoosingAnAircraftLeavesOnlyItsKeyAndTheMenuShowsIt(Type type, int chosen)
	{
		// All seven aircraft keys start set to their own numbers, 50..56, so the assertions prove
		// the tap clears the other six.
		Save(AircraftKeys.Select((key, i) => (key, 50 + i)).ToArray());
		Tap(Fill(Button(type)));
		Assert.Equal(new[] { "SavedLevel" + chosen }, AircraftKeys.Where(key => PlayerPrefs.GetInt(key) != 0));
		Assert.Equal(chosen, PlayerPrefs.GetInt("SavedLevel" + chosen));

		// LevelUnlockToggles reads those keys and must show only the chosen aircraft's object.
		var toggles = Fill(Obj("toggles").AddComponent<LevelUnlockToggles>());
		Host.Frame();
		Assert.Equal(new[] { chosen }, Enumerable.Range(50, 7).Where(n => Field<GameObject>(toggles, $"Level{n}Unlocked").activeSelf));
	}

	[Fact]
	public void TheFirstAircraftIsShownFirstAndClearersDeleteItOrEverything()
	{
		// Both 50 and 51 are saved, but only Level50Unlocked appears, so the first aircraft is
		// shown when several are set.
		Save(("SavedLevel50", 50), ("SavedLevel51", 51), ("umumixal", 9));
		var toggles = Fill(Obj("toggles").AddComponent<LevelUnlockToggles>());
		Host.Frame();
		Assert.Equal(new[] { 50 }, Enumerable.Range(50, 7).Where(n => Field<GameObject>(toggles, $"Level{n}Unlocked").activeSelf));
		// SavedLevelClearer removes SavedLevel50 only and leaves 51 in place.
		Obj("clearer").AddComponent<SavedLevelClearer>();
		Host.Frame();
		Assert.Equal((0, 51), (PlayerPrefs.GetInt("SavedLevel50"), PlayerPrefs.GetInt("SavedLevel51")));
		// DeleteAllPrefs then removes every key, the balance included.
		Obj("wipe").AddComponent<DeleteAllPrefs>();
		Host.Frame();
		Assert.Equal((0, 0), (PlayerPrefs.GetInt("SavedLevel51"), PlayerPrefs.GetInt("umumixal")));
	}
}
