using System.Collections;
using UnityEngine;

// The bodies of OnTriggerEnter for the level ends without panels. As in toqqus11..15, only the
// collider named "Nose Sphere" ends the level: EndObject and swit are hidden, and 3 s of scaled time
// later time and audio freeze.

public partial class toqqus
{
	/// <summary>
	/// Ends the level with nothing saved.
	/// </summary>
	internal sealed class IdleTriggerStartGenerator
	{
		private readonly Collider nesne;
		private readonly toqqus self_;

		public IdleTriggerStartGenerator(Collider nesne, toqqus self_)
		{
			this.nesne = nesne;
			this.self_ = self_;
		}

		public IEnumerator GetEnumerator()
		{
			if (this.nesne.collider.name == "Nose Sphere")
			{
				this.self_.EndObject.SetActive(false);
				this.self_.swit.SetActive(false);
				yield return new WaitForSeconds(3f);
				Time.timeScale = 0f;
				AudioListener.pause = true;
			}
		}
	}
}

public partial class toqqus1
{
	/// <summary>
	/// Saves the score (SavedLevel2 and 10000 more coins), then ends the level.
	/// </summary>
	internal sealed class ScoreTriggerStartGenerator
	{
		private readonly Collider nesne;
		private readonly toqqus1 self_;

		public ScoreTriggerStartGenerator(Collider nesne, toqqus1 self_)
		{
			this.nesne = nesne;
			this.self_ = self_;
		}

		public IEnumerator GetEnumerator()
		{
			if (this.nesne.collider.name == "Nose Sphere")
			{
				this.self_.SaveScore();
				this.self_.EndObject.SetActive(false);
				this.self_.swit.SetActive(false);
				yield return new WaitForSeconds(3f);
				Time.timeScale = 0f;
				AudioListener.pause = true;
			}
		}
	}
}

public partial class toqqus10
{
	/// <summary>
	/// Saves SavedLevel11, then ends the level.
	/// </summary>
	internal sealed class PlainLevelTriggerStartGenerator
	{
		private readonly Collider nesne;
		private readonly toqqus10 self_;

		public PlainLevelTriggerStartGenerator(Collider nesne, toqqus10 self_)
		{
			this.nesne = nesne;
			this.self_ = self_;
		}

		public IEnumerator GetEnumerator()
		{
			if (this.nesne.collider.name == "Nose Sphere")
			{
				PlayerPrefs.SetInt("SavedLevel11", 11);
				this.self_.EndObject.SetActive(false);
				this.self_.swit.SetActive(false);
				yield return new WaitForSeconds(3f);
				Time.timeScale = 0f;
				AudioListener.pause = true;
			}
		}
	}
}
