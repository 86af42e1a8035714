/*
 * Checks the scripts that move, turn, spawn, render and time things. Host.Run advances time, and
 * the tests then read positions, facing directions, spawned clones, Host's render list and the
 * loaded level. Vectors are compared through ToString, so the expected strings are written as they
 * print, not at full precision.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MotionTests : SceneTest
{
	[Fact]
	public void PingPongMoverTakesItsTimeForEachLeg()
	{
		var mover = Obj("boat").AddComponent<PingPongMover>();
		mover.pointB = new Vector3(8, 0, 0);
		Host.Run(1.5f, 0.75f);
		// After 1.5 s the mover is halfway to pointB at x = 4, after 3 s it reaches 8, and 3 s
		// later it is back at 0, so each leg takes three seconds.
		Assert.Equal(4f, mover.transform.position.x, 3);
		Host.Run(1.5f, 0.75f);
		Assert.Equal(8f, mover.transform.position.x, 3);
		Host.Run(3f, 0.75f);
		Assert.Equal(0f, mover.transform.position.x, 3);
	}

	[Fact]
	public void MoversDriftAndHeadForTheirTargetsAtTheirSpeed()
	{
		var drift = Fill(Obj("drift").AddComponent<hereket>());
		var diagonal = Fill(Obj("diagonal").AddComponent<hereketbonus>());
		var toward = Fill(Obj("toward").AddComponent<hereketeffekti>());
		var back = Fill(Obj("back").AddComponent<ekshereketeffekti>());
		toward.target.position = back.target.position = new Vector3(0, 3, 4);
		toward.speed = back.speed = 2;
		// With timeScale 0.5, two seconds of run give one second of motion. At speed 2 that covers
		// 2 of the 5 units to (0, 3, 4), or 0.4 of the way: (0, 1.2, 1.6).
		Time.timeScale = 0.5f;
		Host.Run(2);
		Assert.Equal("(0, 0.02, 0)", drift.bonus.transform.position.ToString());
		Assert.Equal("(0.06, 0.06, 0)", diagonal.bonus.transform.position.ToString());
		Assert.Equal("(0, 1.2, 1.6)", toward.transform.position.ToString());
		Assert.Equal("(0, 1.2, 1.6)", back.transform.position.ToString());
		// Ten more seconds is well past the distance, and toward must stop on its target rather
		// than overshoot.
		Host.Run(10);
		Assert.Equal("(0, 3, 4)", toward.transform.position.ToString());
	}

	[Fact]
	public void SpinnerTurnsTenDegreesASecondAndTheLookerFacesTheTarget()
	{
		var spinner = Obj("spinner").AddComponent<firlanma>();
		var looker = Obj("looker").AddComponent<LookAtTarget>();
		Obj("target").transform.position = new Vector3(5, 0, 0);
		// Three seconds at ten degrees a second is 30 degrees from +z toward +x: (sin 30, 0, cos
		// 30) = (0.5, 0, 0.87).
		Host.Run(3);
		Assert.Equal("(0.5, 0, 0.87)", spinner.transform.forward.ToString());
		Assert.Equal("(1, 0, 0)", looker.transform.forward.ToString());
	}

	[Fact]
	public void SwipesSpawnTheirEffects()
	{
		var swipe = Fill(Obj("swipe").AddComponent<SwipeEffectTrigger>());
		swipe.transform.position = new Vector3(1, 2, 3);
		string Spawned()
		{
			// GameObject.Find only finds active objects, so hiding the clone found here keeps it
			// from being found again on the next check.
			var effect = GameObject.Find("fx1(Clone)") ?? GameObject.Find("fx2(Clone)");
			effect?.SetActive(false);
			return effect?.name;
		}
		// Swipes ending at x deltas of 4 and -5 spawn nothing, 30 spawns fx1 and -9 spawns fx2.
		// Moved touches spawn nothing even at three times those deltas.
		foreach (var (dx, effect) in new[] { (4f, null), (-5f, null), (30f, "fx1(Clone)"), (-9f, "fx2(Clone)") })
		{
			Host.Touch(default, TouchPhase.Moved, new Vector2(dx * 3, 0));
			Host.Frame();
			Assert.Null(Spawned());
			Host.Touch(default, TouchPhase.Ended, new Vector2(dx, 0));
			Host.Frame();
			Assert.Equal(effect, Spawned());
		}
		// One more left swipe checks that the clone appears at the swipe object's position.
		Host.Touch(default, TouchPhase.Ended, new Vector2(-9, 0));
		Host.Frame();
		Assert.Equal("(1, 2, 3)", GameObject.Find("fx2(Clone)").transform.position.ToString());
	}

	[Fact]
	public void F12FlipsTheWireframeCameraWhichAloneRendersInWireframe()
	{
		var main = Obj("Main Camera").AddComponent<Camera>();
		var wire = Obj("Wire Camera").AddComponent<Camera>();
		wire.gameObject.AddComponent<Wireframe>();
		Obj("toggle").AddComponent<ToggleWireframe>().wireframeCamera = wire.gameObject;
		Host.Frame();
		// At first only the main camera renders, and it renders without wireframe.
		Assert.Equal(new[] { new Render(main, false) }, Host.Renders);
		Host.Key(KeyCode.F12);
		Host.Frame();
		Assert.Equal(new[] { new Render(main, false), new Render(wire, true) }, Host.Renders);
		// GL.wireframe is false again after the frame, so wireframe holds only while the wire
		// camera renders.
		Assert.False(GL.wireframe);
		Host.Key(KeyCode.F12);
		Host.Frame();
		Assert.Equal(new[] { new Render(main, false) }, Host.Renders);
	}

	[Fact]
	public void CameraSequenceShowsEachCameraInTurn()
	{
		var cameras = new[] { "FirstCamera", "SecondCamera", "ThirdCamera" }.Select(name => Obj(name).AddComponent<Camera>()).ToList();
		var sequence = Obj("sequence").AddComponent<sesiaktivet>();
		(sequence.FirstCamera, sequence.SecondCamera, sequence.ThirdCamera) = (cameras[0].gameObject, cameras[1].gameObject, cameras[2].gameObject);
		Host.Frame();
		Assert.Equal(new[] { cameras[0] }, Host.Renders.Select(r => r.camera));
		// The cameras switch every three seconds: the first is still showing at 2.9 s, the second
		// shows at 3.0 s and the third at 6.0 s.
		Host.Run(2.9f);
		Assert.Equal(new[] { cameras[0] }, Host.Renders.Select(r => r.camera));
		Host.Run(0.1f);
		Assert.Equal(new[] { cameras[1] }, Host.Renders.Select(r => r.camera));
		Host.Run(3);
		Assert.Equal(new[] { cameras[2] }, Host.Renders.Select(r => r.camera));
	}

	[Fact]
	public void SilmekRemovesTheAirlinerAndSondurmekEndsTheFlightWithinTwentyToFiftySeconds()
	{
		Obj("A340-300-AIRFRANCE");
		Obj("cleaner").AddComponent<silmek>();
		Host.Frame();
		Assert.Null(GameObject.Find("A340-300-AIRFRANCE"));
		// Removing the airliner must log no error.
		Assert.Empty(Host.Errors);

		Obj("timer").AddComponent<sondurmek>();
		// At 19.8 s the level is still running, and by 49.8 s bon has loaded.
		Host.Run(19.8f);
		Assert.Equal("", Application.loadedLevelName);
		Host.Run(30);
		Assert.Equal("bon", Application.loadedLevelName);
	}

	[Fact]
	public void DisplayTogglesShowHideAndCloseTheFailureAfterThreeSeconds()
	{
		var texture = Fill(Obj("texture").AddComponent<TextureToggle>());
		var on = Fill(Obj("on").AddComponent<aktivol>(), active: false);
		var off = Fill(Obj("off").AddComponent<deaktivol>());
		var close = Fill(Obj("close").AddComponent<bagla>());
		// The texture starts disabled and aktivol's object starts inactive, so the first frame
		// proves that the scripts switch both on.
		texture.QasTexture.enabled = false;
		Host.Frame();
		Assert.True(texture.QasTexture.enabled && on.ActivationObject.activeSelf);
		off.ObjectToDisable.SetActive(true);
		Host.Frame();
		Assert.False(off.ObjectToDisable.activeSelf);
		Host.Run(2.8f);
		// The failure object that bagla holds is still shown at 2.8 s and is hidden by 3.0 s.
		Assert.True(close.failu.activeSelf);
		Host.Run(0.2f);
		Assert.False(close.failu.activeSelf);
	}
}
