/// <summary>
/// Drives tappable on-screen buttons, each a MonoBehaviour with its own GUITexture. Each Update
/// shows or hides the texture from its class's static ShowGUI flag, then tests every touch that
/// began this frame against the texture. On a hit, the button plays the ses clip. Then it either
/// loads a named scene (the Ocean buttons) or activates the panel, Strike and start objects and
/// disables the scripts on a fixed list of objects found by name, which stops those scripts' Update
/// calls. The 32, 33 and 37 variants first compare a level value read from PlayerPrefs in Main, and
/// show a failure object for a moment when that value is 0.
/// </summary>
[System.Serializable]
public class Level4Button : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// The flag is static, so one value is shared by every Level4Button instance and survives scene
	/// loads; each of the other button classes declares its own separate ShowGUI.
	/// </summary>
	[System.NonSerialized]
	public static bool ShowGUI;
	/// <summary>
	/// The three objects switched on by a tap must all be assigned in the Inspector, or SetActive
	/// on an unassigned one throws and the rest of the tap handling is skipped.
	/// </summary>
	public UnityEngine.GameObject start;
	public UnityEngine.GameObject panel;
	public UnityEngine.GameObject Strike;
	/// <summary>
	/// This clip is played through a temporary AudioSource at this object's position, once for each
	/// accepted touch.
	/// </summary>
	public UnityEngine.AudioClip ses;

	/// <summary>
	/// A static value keeps whatever it held before, so every instance resets the shared flag to
	/// true when it starts.
	/// </summary>
	public virtual void Start()
	{
		ShowGUI = true;
	}

	public virtual void Update()
	{
		// This runs each frame, so the texture follows ShowGUI within a frame of it changing; it
		// needs a GUITexture on this GameObject, as guiTexture is otherwise null.
		if (ShowGUI == true)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		// While the flag is false, the texture stays hidden and touches are ignored entirely.
		if (ShowGUI == true && UnityEngine.Input.touchCount > 0)
		{
			// Every touch is checked, so two fingers landing on the texture in the same frame run
			// the tap block twice.
			for (int i = 0; i < UnityEngine.Input.touchCount; i++)
			{
				UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
				// Only the Began phase counts, so holding or dragging a finger over the texture
				// does nothing; HitTest takes the touch's pixel position on screen.
				if (touch.phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touch.position))
				{
					this.guiTexture.enabled = true;
					UnityEngine.AudioSource.PlayClipAtPoint(this.ses, this.transform.position);
					panel.SetActive(true);
					Strike.SetActive(true);
					// After start is activated, each listed object is looked up by name and its
					// script is disabled, so it no longer gets Update and stops reacting to
					// touches. GameObject.Find sees only active objects, and GetComponent returns
					// null for a missing component, so every name must resolve to an active object
					// carrying the cast type, or the chain throws and the later lines do not run.
					start.SetActive(true);
					((backgeri)UnityEngine.GameObject.Find("men1").GetComponent(typeof(backgeri))).enabled = false;
					((ireli)UnityEngine.GameObject.Find("sag").GetComponent(typeof(ireli))).enabled = false;
					((Geri)UnityEngine.GameObject.Find("sol").GetComponent(typeof(Geri))).enabled = false;
					((Level2Button)UnityEngine.GameObject.Find("Level1_Unlocked").GetComponent(typeof(Level2Button))).enabled = false;
					((Level32Button)UnityEngine.GameObject.Find("Level2_Unlocked").GetComponent(typeof(Level32Button))).enabled = false;
					((Level3Button)UnityEngine.GameObject.Find("Level3_Unlocked").GetComponent(typeof(Level3Button))).enabled = false;
					((Level33Button)UnityEngine.GameObject.Find("Level5_Unlocked").GetComponent(typeof(Level33Button))).enabled = false;
					((LevelFourButton)UnityEngine.GameObject.Find("Level6_Unlocked").GetComponent(typeof(LevelFourButton))).enabled = false;
					((LevelFiveButton)UnityEngine.GameObject.Find("Level7_Unlocked").GetComponent(typeof(LevelFiveButton))).enabled = false;
					((LevelSixButton)UnityEngine.GameObject.Find("Level8_Unlocked").GetComponent(typeof(LevelSixButton))).enabled = false;
					((LevelGateButton)UnityEngine.GameObject.Find("Level9_Unlocked").GetComponent(typeof(LevelGateButton))).enabled = false;
					((Level4Button)UnityEngine.GameObject.Find("Level4_Unlocked").GetComponent(typeof(Level4Button))).enabled = false;
				}
			}
		}
	}

	/// <summary>
	/// Main is empty, so this button reads no saved progress and opens the panel on any hit.
	/// </summary>
	public virtual void Main()
	{
	}

	static Level4Button()
	{
	}
}
/// <summary>
/// Uses the same tap handling as Level4Button, but only opens the panel when a stored level value
/// matches.
/// </summary>
[System.Serializable]
public class Level37Button : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// This flag is separate from Level4Button.ShowGUI, so setting one has no effect on the other.
	/// </summary>
	[System.NonSerialized]
	public static bool ShowGUI;
	public UnityEngine.GameObject start;
	public UnityEngine.GameObject panel;
	public UnityEngine.GameObject Strike;
	/// <summary>
	/// The failure object is shown for 1.5 seconds when the stored value is 0.
	/// </summary>
	public UnityEngine.GameObject failure;
	/// <summary>
	/// The field is public and serialized, so it starts from the Inspector value until Main
	/// overwrites it with the SavedLevel37 preference; Update reads only its current value.
	/// </summary>
	public int levelReached37;
	public UnityEngine.AudioClip ses;

	public virtual void Start()
	{
		ShowGUI = true;
	}

	public virtual void Update()
	{
		if (ShowGUI == true)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		if (ShowGUI == true && UnityEngine.Input.touchCount > 0)
		{
			for (int i = 0; i < UnityEngine.Input.touchCount; i++)
			{
				UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
				if (touch.phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touch.position))
				{
					this.guiTexture.enabled = true;
					// Only the exact values 37 and 0 do anything: 37 opens the panel, and 0 shows
					// failure. Any other number, such as 5 or 38, leaves the tap with no effect
					// beyond keeping the texture enabled.
					if (levelReached37 == 37)
					{
						UnityEngine.AudioSource.PlayClipAtPoint(this.ses, this.transform.position);
						panel.SetActive(true);
						Strike.SetActive(true);
						// The lookup names in this list differ from Level4Button's list, so each
						// class's list has to match the scene's object names on its own; the same
						// active-object and component requirements apply.
						start.SetActive(true);
						((backgeri)UnityEngine.GameObject.Find("men1").GetComponent(typeof(backgeri))).enabled = false;
						((ireli)UnityEngine.GameObject.Find("sag").GetComponent(typeof(ireli))).enabled = false;
						((Geri)UnityEngine.GameObject.Find("sol").GetComponent(typeof(Geri))).enabled = false;
						((Level2Button)UnityEngine.GameObject.Find("Level2_Unlocked").GetComponent(typeof(Level2Button))).enabled = false;
						((Level32Button)UnityEngine.GameObject.Find("Level3_Unlocked").GetComponent(typeof(Level32Button))).enabled = false;
						((Level3Button)UnityEngine.GameObject.Find("Level4_Unlocked").GetComponent(typeof(Level3Button))).enabled = false;
						((Level33Button)UnityEngine.GameObject.Find("Level5_Unlocked").GetComponent(typeof(Level33Button))).enabled = false;
						((LevelFourButton)UnityEngine.GameObject.Find("Level6_Unlocked").GetComponent(typeof(LevelFourButton))).enabled = false;
						((LevelFiveButton)UnityEngine.GameObject.Find("Level7_Unlocked").GetComponent(typeof(LevelFiveButton))).enabled = false;
						((LevelSixButton)UnityEngine.GameObject.Find("Level8_Unlocked").GetComponent(typeof(LevelSixButton))).enabled = false;
						((LevelGateButton)UnityEngine.GameObject.Find("Level9_Unlocked").GetComponent(typeof(LevelGateButton))).enabled = false;
						((Level4Button)UnityEngine.GameObject.Find("Level10_Unlocked").GetComponent(typeof(Level4Button))).enabled = false;
					}
					else if (levelReached37 == 0)
					{
						// Each tap with value 0 starts its own coroutine. With taps at 0 s and 1
						// s, failure is hidden at 1.5 s by the first coroutine, and the second
						// hides it again at 2.5 s.
						this.StartCoroutine(this.ShowFailureBriefly());
					}
				}
			}
		}
	}

	/// <summary>
	/// Shows failure, waits 1.5 seconds of scaled game time, then hides it; with Time.timeScale at
	/// 0 the wait never ends and failure stays visible.
	/// </summary>
	public virtual System.Collections.IEnumerator ShowFailureBriefly()
	{
		failure.SetActive(true);
		yield return new UnityEngine.WaitForSeconds(1.5f);
		failure.SetActive(false);
	}

	public virtual void Main()
	{
		// PlayerPrefs.GetInt returns 0 when the key was never written, which is the value that
		// leads to the failure branch rather than to doing nothing.
		this.levelReached37 = UnityEngine.PlayerPrefs.GetInt("SavedLevel37");
	}

	static Level37Button()
	{
	}
}
/// <summary>
/// Follows the same ungated flow as Level4Button, with its own flag and its own list of names to
/// look up.
/// </summary>
[System.Serializable]
public class Level1Button : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// This flag is shared by all Level1Button instances only.
	/// </summary>
	[System.NonSerialized]
	public static bool ShowGUI;
	public UnityEngine.GameObject start;
	public UnityEngine.GameObject panel;
	public UnityEngine.GameObject Strike;
	public UnityEngine.AudioClip ses;

	public virtual void Start()
	{
		ShowGUI = true;
	}

	public virtual void Update()
	{
		if (ShowGUI == true)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		// Hits are ignored while the flag is false, even though the touch loop would otherwise
		// find them.
		if (ShowGUI == true && UnityEngine.Input.touchCount > 0)
		{
			for (int i = 0; i < UnityEngine.Input.touchCount; i++)
			{
				UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
				if (touch.phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touch.position))
				{
					this.guiTexture.enabled = true;
					UnityEngine.AudioSource.PlayClipAtPoint(this.ses, this.transform.position);
					panel.SetActive(true);
					Strike.SetActive(true);
					// Every named object must be active and carry the cast component, or the
					// remaining disables in this block are skipped.
					start.SetActive(true);
					((backgeri)UnityEngine.GameObject.Find("men1").GetComponent(typeof(backgeri))).enabled = false;
					((ireli)UnityEngine.GameObject.Find("sag").GetComponent(typeof(ireli))).enabled = false;
					((Geri)UnityEngine.GameObject.Find("sol").GetComponent(typeof(Geri))).enabled = false;
					((Level2Button)UnityEngine.GameObject.Find("Level2_Unlocked").GetComponent(typeof(Level2Button))).enabled = false;
					((Level32Button)UnityEngine.GameObject.Find("Level3_Unlocked").GetComponent(typeof(Level32Button))).enabled = false;
					((Level3Button)UnityEngine.GameObject.Find("Level4_Unlocked").GetComponent(typeof(Level3Button))).enabled = false;
					((Level33Button)UnityEngine.GameObject.Find("Level5_Unlocked").GetComponent(typeof(Level33Button))).enabled = false;
					((LevelFourButton)UnityEngine.GameObject.Find("Level6_Unlocked").GetComponent(typeof(LevelFourButton))).enabled = false;
					((LevelFiveButton)UnityEngine.GameObject.Find("Level7_Unlocked").GetComponent(typeof(LevelFiveButton))).enabled = false;
					((LevelSixButton)UnityEngine.GameObject.Find("Level8_Unlocked").GetComponent(typeof(LevelSixButton))).enabled = false;
					((LevelGateButton)UnityEngine.GameObject.Find("Level9_Unlocked").GetComponent(typeof(LevelGateButton))).enabled = false;
					((Level4Button)UnityEngine.GameObject.Find("Level10_Unlocked").GetComponent(typeof(Level4Button))).enabled = false;
				}
			}
		}
	}

	/// <summary>
	/// Main is empty, so no saved value gates this button.
	/// </summary>
	public virtual void Main()
	{
	}

	static Level1Button()
	{
	}
}
/// <summary>
/// Instead of opening a panel, a hit loads the OceanIndie12 scene.
/// </summary>
[System.Serializable]
public class Ocean12Button : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool ShowGUI;
	public UnityEngine.AudioClip ses;
	/// <summary>
	/// The loading text is hidden in Start and shown only once a tap is accepted.
	/// </summary>
	public UnityEngine.GUIText LoadingText;

	public virtual void Start()
	{
		// The text is disabled before the flag is set, so an unassigned LoadingText throws here
		// and leaves ShowGUI at its earlier value.
		this.LoadingText.enabled = false;
		ShowGUI = true;
	}

	public virtual void Update()
	{
		if (ShowGUI == true)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		if (ShowGUI == true && UnityEngine.Input.touchCount > 0)
		{
			for (int i = 0; i < UnityEngine.Input.touchCount; i++)
			{
				UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
				if (touch.phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touch.position))
				{
					this.guiTexture.enabled = true;
					// The loading text is enabled before the scene change is requested.
					this.LoadingText.enabled = true;
					UnityEngine.AudioSource.PlayClipAtPoint(this.ses, this.transform.position);
					// The scene is loaded by name, so OceanIndie12 must be in the build settings
					// for the name to resolve.
					UnityEngine.Application.LoadLevel("OceanIndie12");
				}
			}
		}
	}

	public virtual void Main()
	{
	}

	static Ocean12Button()
	{
	}
}
/// <summary>
/// Works the same way as Ocean12Button but loads OceanIndie13.
/// </summary>
[System.Serializable]
public class Ocean13Button : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool ShowGUI;
	public UnityEngine.AudioClip ses;
	public UnityEngine.GUIText LoadingText;

	public virtual void Start()
	{
		// An unassigned LoadingText throws here before the flag is reset.
		this.LoadingText.enabled = false;
		ShowGUI = true;
	}

	public virtual void Update()
	{
		if (ShowGUI == true)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		if (ShowGUI == true && UnityEngine.Input.touchCount > 0)
		{
			for (int i = 0; i < UnityEngine.Input.touchCount; i++)
			{
				UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
				if (touch.phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touch.position))
				{
					this.guiTexture.enabled = true;
					this.LoadingText.enabled = true;
					UnityEngine.AudioSource.PlayClipAtPoint(this.ses, this.transform.position);
					// The scene name must match an entry in the build settings.
					UnityEngine.Application.LoadLevel("OceanIndie13");
				}
			}
		}
	}

	public virtual void Main()
	{
	}

	static Ocean13Button()
	{
	}
}
/// <summary>
/// Loads OceanIndie14 on a hit and has no loading text to show.
/// </summary>
[System.Serializable]
public class Ocean14Button : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool ShowGUI;
	public UnityEngine.AudioClip ses;

	public virtual void Start()
	{
		ShowGUI = true;
	}

	public virtual void Update()
	{
		if (ShowGUI == true)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		if (ShowGUI == true && UnityEngine.Input.touchCount > 0)
		{
			for (int i = 0; i < UnityEngine.Input.touchCount; i++)
			{
				UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
				if (touch.phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touch.position))
				{
					this.guiTexture.enabled = true;
					UnityEngine.AudioSource.PlayClipAtPoint(this.ses, this.transform.position);
					// Two fingers hitting in the same frame request this load twice.
					UnityEngine.Application.LoadLevel("OceanIndie14");
				}
			}
		}
	}

	public virtual void Main()
	{
	}

	static Ocean14Button()
	{
	}
}
/// <summary>
/// Uses the ungated panel flow with its own static flag.
/// </summary>
[System.Serializable]
public class Level2Button : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool ShowGUI;
	public UnityEngine.GameObject start;
	public UnityEngine.GameObject panel;
	public UnityEngine.GameObject Strike;
	public UnityEngine.AudioClip ses;

	public virtual void Start()
	{
		// The flag is reset to true whenever an instance starts.
		ShowGUI = true;
	}

	public virtual void Update()
	{
		if (ShowGUI == true)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		if (ShowGUI == true && UnityEngine.Input.touchCount > 0)
		{
			for (int i = 0; i < UnityEngine.Input.touchCount; i++)
			{
				UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
				if (touch.phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touch.position))
				{
					this.guiTexture.enabled = true;
					UnityEngine.AudioSource.PlayClipAtPoint(this.ses, this.transform.position);
					panel.SetActive(true);
					Strike.SetActive(true);
					// The named objects must be active and carry the cast types, or the chain
					// throws partway through.
					start.SetActive(true);
					((backgeri)UnityEngine.GameObject.Find("men1").GetComponent(typeof(backgeri))).enabled = false;
					((ireli)UnityEngine.GameObject.Find("sag").GetComponent(typeof(ireli))).enabled = false;
					((Geri)UnityEngine.GameObject.Find("sol").GetComponent(typeof(Geri))).enabled = false;
					((Level2Button)UnityEngine.GameObject.Find("Level1_Unlocked").GetComponent(typeof(Level2Button))).enabled = false;
					((Level32Button)UnityEngine.GameObject.Find("Level3_Unlocked").GetComponent(typeof(Level32Button))).enabled = false;
					((Level3Button)UnityEngine.GameObject.Find("Level4_Unlocked").GetComponent(typeof(Level3Button))).enabled = false;
					((Level33Button)UnityEngine.GameObject.Find("Level5_Unlocked").GetComponent(typeof(Level33Button))).enabled = false;
					((LevelFourButton)UnityEngine.GameObject.Find("Level6_Unlocked").GetComponent(typeof(LevelFourButton))).enabled = false;
					((LevelFiveButton)UnityEngine.GameObject.Find("Level7_Unlocked").GetComponent(typeof(LevelFiveButton))).enabled = false;
					((LevelSixButton)UnityEngine.GameObject.Find("Level8_Unlocked").GetComponent(typeof(LevelSixButton))).enabled = false;
					((LevelGateButton)UnityEngine.GameObject.Find("Level9_Unlocked").GetComponent(typeof(LevelGateButton))).enabled = false;
					((Level4Button)UnityEngine.GameObject.Find("Level10_Unlocked").GetComponent(typeof(Level4Button))).enabled = false;
				}
			}
		}
	}

	/// <summary>
	/// Main is empty, so nothing is read from PlayerPrefs for this button.
	/// </summary>
	public virtual void Main()
	{
	}

	static Level2Button()
	{
	}
}
/// <summary>
/// Works like Level37Button but is gated on the value 32, and its failure object shows for a
/// shorter time.
/// </summary>
[System.Serializable]
public class Level32Button : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool ShowGUI;
	public UnityEngine.GameObject start;
	public UnityEngine.GameObject panel;
	public UnityEngine.GameObject Strike;
	public UnityEngine.GameObject failure;
	/// <summary>
	/// Main fills this field from SavedLevel32; a missing key gives 0 and shows failure.
	/// </summary>
	public int levelReached32;
	public UnityEngine.AudioClip ses;

	public virtual void Start()
	{
		ShowGUI = true;
	}

	public virtual void Update()
	{
		if (ShowGUI == true)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		if (ShowGUI == true && UnityEngine.Input.touchCount > 0)
		{
			for (int i = 0; i < UnityEngine.Input.touchCount; i++)
			{
				UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
				if (touch.phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touch.position))
				{
					this.guiTexture.enabled = true;
					// Only 32 opens the panel and only 0 shows failure; for example, a stored 31
					// makes the tap do nothing.
					if (levelReached32 == 32)
					{
						UnityEngine.AudioSource.PlayClipAtPoint(this.ses, this.transform.position);
						panel.SetActive(true);
						Strike.SetActive(true);
						start.SetActive(true);
						((backgeri)UnityEngine.GameObject.Find("men1").GetComponent(typeof(backgeri))).enabled = false;
						((ireli)UnityEngine.GameObject.Find("sag").GetComponent(typeof(ireli))).enabled = false;
						((Geri)UnityEngine.GameObject.Find("sol").GetComponent(typeof(Geri))).enabled = false;
						((Level2Button)UnityEngine.GameObject.Find("Level1_Unlocked").GetComponent(typeof(Level2Button))).enabled = false;
						((Level32Button)UnityEngine.GameObject.Find("Level2_Unlocked").GetComponent(typeof(Level32Button))).enabled = false;
						((Level3Button)UnityEngine.GameObject.Find("Level4_Unlocked").GetComponent(typeof(Level3Button))).enabled = false;
						((Level33Button)UnityEngine.GameObject.Find("Level5_Unlocked").GetComponent(typeof(Level33Button))).enabled = false;
						((LevelFourButton)UnityEngine.GameObject.Find("Level6_Unlocked").GetComponent(typeof(LevelFourButton))).enabled = false;
						((LevelFiveButton)UnityEngine.GameObject.Find("Level7_Unlocked").GetComponent(typeof(LevelFiveButton))).enabled = false;
						((LevelSixButton)UnityEngine.GameObject.Find("Level8_Unlocked").GetComponent(typeof(LevelSixButton))).enabled = false;
						((LevelGateButton)UnityEngine.GameObject.Find("Level9_Unlocked").GetComponent(typeof(LevelGateButton))).enabled = false;
						((Level4Button)UnityEngine.GameObject.Find("Level10_Unlocked").GetComponent(typeof(Level4Button))).enabled = false;
					}
					else if (levelReached32 == 0)
					{
						// Overlapping taps start overlapping coroutines, and the earliest one to
						// finish hides failure first.
						this.StartCoroutine(this.ShowFailureBriefly());
					}
				}
			}
		}
	}

	/// <summary>
	/// Shows failure for 1.2 seconds of scaled time, then hides it.
	/// </summary>
	public virtual System.Collections.IEnumerator ShowFailureBriefly()
	{
		failure.SetActive(true);
		yield return new UnityEngine.WaitForSeconds(1.2f);
		failure.SetActive(false);
	}

	public virtual void Main()
	{
		// If the preference is never written, GetInt yields 0 here.
		this.levelReached32 = UnityEngine.PlayerPrefs.GetInt("SavedLevel32");
	}

	static Level32Button()
	{
	}
}
/// <summary>
/// Uses the ungated panel flow with its own flag and list of names.
/// </summary>
[System.Serializable]
public class Level3Button : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool ShowGUI;
	public UnityEngine.GameObject start;
	public UnityEngine.GameObject panel;
	public UnityEngine.GameObject Strike;
	public UnityEngine.AudioClip ses;

	public virtual void Start()
	{
		// Start resets this class's own static flag to true.
		ShowGUI = true;
	}

	public virtual void Update()
	{
		if (ShowGUI == true)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		if (ShowGUI == true && UnityEngine.Input.touchCount > 0)
		{
			for (int i = 0; i < UnityEngine.Input.touchCount; i++)
			{
				UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
				if (touch.phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touch.position))
				{
					this.guiTexture.enabled = true;
					UnityEngine.AudioSource.PlayClipAtPoint(this.ses, this.transform.position);
					panel.SetActive(true);
					Strike.SetActive(true);
					// The same precondition applies: each name must resolve to an active object
					// with the cast component.
					start.SetActive(true);
					((backgeri)UnityEngine.GameObject.Find("men1").GetComponent(typeof(backgeri))).enabled = false;
					((ireli)UnityEngine.GameObject.Find("sag").GetComponent(typeof(ireli))).enabled = false;
					((Geri)UnityEngine.GameObject.Find("sol").GetComponent(typeof(Geri))).enabled = false;
					((Level2Button)UnityEngine.GameObject.Find("Level1_Unlocked").GetComponent(typeof(Level2Button))).enabled = false;
					((Level32Button)UnityEngine.GameObject.Find("Level2_Unlocked").GetComponent(typeof(Level32Button))).enabled = false;
					((Level3Button)UnityEngine.GameObject.Find("Level3_Unlocked").GetComponent(typeof(Level3Button))).enabled = false;
					((Level33Button)UnityEngine.GameObject.Find("Level5_Unlocked").GetComponent(typeof(Level33Button))).enabled = false;
					((LevelFourButton)UnityEngine.GameObject.Find("Level6_Unlocked").GetComponent(typeof(LevelFourButton))).enabled = false;
					((LevelFiveButton)UnityEngine.GameObject.Find("Level7_Unlocked").GetComponent(typeof(LevelFiveButton))).enabled = false;
					((LevelSixButton)UnityEngine.GameObject.Find("Level8_Unlocked").GetComponent(typeof(LevelSixButton))).enabled = false;
					((LevelGateButton)UnityEngine.GameObject.Find("Level9_Unlocked").GetComponent(typeof(LevelGateButton))).enabled = false;
					((Level4Button)UnityEngine.GameObject.Find("Level10_Unlocked").GetComponent(typeof(Level4Button))).enabled = false;
				}
			}
		}
	}

	/// <summary>
	/// Main is empty, so this button has no saved-level gate.
	/// </summary>
	public virtual void Main()
	{
	}

	static Level3Button()
	{
	}
}
/// <summary>
/// Works like Level32Button but is gated on the value 33, with its own flag and lookup list.
/// </summary>
[System.Serializable]
public class Level33Button : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool ShowGUI;
	public UnityEngine.GameObject start;
	public UnityEngine.GameObject panel;
	public UnityEngine.GameObject Strike;
	public UnityEngine.GameObject failure;
	/// <summary>
	/// This value is read from SavedLevel33 by Main; only 33 and 0 change what a tap does.
	/// </summary>
	public int levelReached33;
	public UnityEngine.AudioClip ses;

	public virtual void Start()
	{
		ShowGUI = true;
	}

	public virtual void Update()
	{
		if (ShowGUI == true)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		if (ShowGUI == true && UnityEngine.Input.touchCount > 0)
		{
			for (int i = 0; i < UnityEngine.Input.touchCount; i++)
			{
				UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
				if (touch.phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touch.position))
				{
					this.guiTexture.enabled = true;
					// For example, a stored 33 opens the panel, 0 shows failure for 1.2 seconds,
					// and 12 does nothing.
					if (levelReached33 == 33)
					{
						UnityEngine.AudioSource.PlayClipAtPoint(this.ses, this.transform.position);
						panel.SetActive(true);
						Strike.SetActive(true);
						start.SetActive(true);
						((backgeri)UnityEngine.GameObject.Find("men1").GetComponent(typeof(backgeri))).enabled = false;
						((ireli)UnityEngine.GameObject.Find("sag").GetComponent(typeof(ireli))).enabled = false;
						((Geri)UnityEngine.GameObject.Find("sol").GetComponent(typeof(Geri))).enabled = false;
						((Level2Button)UnityEngine.GameObject.Find("Level1_Unlocked").GetComponent(typeof(Level2Button))).enabled = false;
						((Level32Button)UnityEngine.GameObject.Find("Level2_Unlocked").GetComponent(typeof(Level32Button))).enabled = false;
						((Level3Button)UnityEngine.GameObject.Find("Level3_Unlocked").GetComponent(typeof(Level3Button))).enabled = false;
						((Level33Button)UnityEngine.GameObject.Find("Level4_Unlocked").GetComponent(typeof(Level33Button))).enabled = false;
						((LevelFourButton)UnityEngine.GameObject.Find("Level6_Unlocked").GetComponent(typeof(LevelFourButton))).enabled = false;
						((LevelFiveButton)UnityEngine.GameObject.Find("Level7_Unlocked").GetComponent(typeof(LevelFiveButton))).enabled = false;
						((LevelSixButton)UnityEngine.GameObject.Find("Level8_Unlocked").GetComponent(typeof(LevelSixButton))).enabled = false;
						((LevelGateButton)UnityEngine.GameObject.Find("Level9_Unlocked").GetComponent(typeof(LevelGateButton))).enabled = false;
						((Level4Button)UnityEngine.GameObject.Find("Level10_Unlocked").GetComponent(typeof(Level4Button))).enabled = false;
					}
					else if (levelReached33 == 0)
					{
						// A new coroutine is started for every failing tap, even while an earlier
						// one is still waiting.
						this.StartCoroutine(this.ShowFailureBriefly());
					}
				}
			}
		}
	}

	/// <summary>
	/// Hides failure 1.2 seconds after showing it, measured in scaled time.
	/// </summary>
	public virtual System.Collections.IEnumerator ShowFailureBriefly()
	{
		failure.SetActive(true);
		yield return new UnityEngine.WaitForSeconds(1.2f);
		failure.SetActive(false);
	}

	public virtual void Main()
	{
		// A missing key reads as 0, which sends taps to the failure branch.
		this.levelReached33 = UnityEngine.PlayerPrefs.GetInt("SavedLevel33");
	}

	static Level33Button()
	{
	}
}
