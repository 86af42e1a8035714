/*
 * xUnit tests for the title-screen scripts: each builds objects with the base class's Button, Obj
 * and Fill helpers, advances frames or simulated seconds on Host, feeds taps, then checks the
 * recorded sounds, loaded level, time scale, audio pause, URLs, quit request and active flags.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TitleTests : SceneTest
{
	[Fact]
	public void IntroStartsTheMotionAfterThreeSecondsThenTheButtonsAndSounds()
	{
		// The first two movers also get an air script, and those count as buttons, not movers.
		var movers = new[] { "logo1", "logo2", "Airnav_left_background", "Airnav_right_background" }
			.Select(name => Fill(Button<hereketeffekti>(name))).ToList();
		var buttons = movers.Take(2).Select(m => (Behaviour)Fill(m.gameObject.AddComponent<air>())).ToList();
		buttons.Add(Fill(Button<START>("st")));
		buttons.Add(Button<ShapeButton>("mrg"));
		buttons.Add(Button<hangar>("han"));
		// Everything starts disabled so the test can see the intro turn each group on.
		foreach (var script in movers.Concat<Behaviour>(buttons)) script.enabled = false;
		Obj("intro").AddComponent<IntroSequence>();
		var intro = Fill(Obj("music").AddComponent<IntroSoundPlayer>());
		var delayed = Fill(Obj("jingle").AddComponent<DelayedSoundPlayer>());
		var sound = Fill(Obj("sound").AddComponent<sound>());
		// Starting at zero shows that the first frame itself sets the volume back to 1.
		AudioListener.volume = 0;

		Host.Frame();
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal(new[] { sound.clip }, Host.Sounds);
		// At 2.8 seconds nothing moves yet; 0.2 more reaches the 3-second mark where the movers
		// and the delayed jingle start.
		Host.Run(2.8f);
		Assert.DoesNotContain(movers, m => m.enabled);
		Host.Run(0.2f);
		Assert.All(movers, m => Assert.True(m.enabled));
		Assert.DoesNotContain(buttons, b => b.enabled);
		Assert.Equal(new[] { sound.clip, delayed.clip }, Host.Sounds);
		// One further second, 4 in total, enables every button and adds the intro clip.
		Host.Run(1f);
		Assert.All(buttons, b => Assert.True(b.enabled));
		Assert.Equal(new[] { sound.clip, delayed.clip, intro.introClip }, Host.Sounds);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void StartTintsPlaysAndLoadsTheMainMenu()
	{
		var start = Fill(Button<START>());
		Host.Frame();
		Tap(start);
		Assert.Equal((Color)new Color32(0, 255, 170, 192), start.guiTexture.color);
		Assert.Equal(new[] { start.ses }, Host.Sounds);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void ButtonsIgnoreTouchesOffTheTextureOrPastTheirFirstFrame()
	{
		var start = Fill(Button<START>());
		// The test expects this touch to miss the texture, and the Moved and Stationary taps to be
		// ignored too.
		Host.Touch(new Vector2(700, 500));
		Host.Frame();
		Tap(start, TouchPhase.Moved);
		Tap(start, TouchPhase.Stationary);
		Assert.Equal("", Application.loadedLevelName);
		Assert.Empty(Host.Sounds);
	}

	[Fact]
	public void TitleButtonsSkipOpenTheHangarAndStoreQuitAndShowTheAirnav()
	{
		// The paused state is set first so the assertion shows Skip restores both.
		Time.timeScale = 0;
		AudioListener.pause = true;
		Tap(Fill(Button<SkipButton>()));
		Assert.Equal(("esas", 1f, false), (Application.loadedLevelName, Time.timeScale, AudioListener.pause));

		Tap(Fill(Button<hangar>()));
		Assert.Equal("CharacterSelection", Application.loadedLevelName);

		Tap(Fill(Button<ShapeButton>()));
		Assert.Single(Host.Urls);
		Tap(Fill(Button<quit>()));
		Assert.True(Host.QuitRequested);

		var air = Fill(Button<air>());
		air.airnav.SetActive(false);
		Tap(air);
		Assert.True(air.airnav.activeSelf);
		Assert.False(air.OptionPanelA.activeSelf || air.OptionPanelB.activeSelf || air.OptionPanelC.activeSelf);

		var menu = Fill(Obj("menu").AddComponent<altmenyu>());
		menu.MenuTexture.enabled = false;
		Host.Frame();
		Assert.True(menu.MenuTexture.enabled);
		// Clearing the static flag hides the texture on the next frame.
		altmenyu.ShowGUI = false;
		Host.Frame();
		Assert.False(menu.MenuTexture.enabled);
	}
}
