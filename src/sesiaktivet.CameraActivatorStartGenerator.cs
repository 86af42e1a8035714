using System.Collections;
using UnityEngine;

public partial class sesiaktivet
{
	/// <summary>
	/// The body of Start: brings the cameras in one after another, each once the one before has been
	/// shown for 3 s of scaled time.
	/// </summary>
	internal sealed class CameraActivatorStartGenerator
	{
		private readonly sesiaktivet self_;

		public CameraActivatorStartGenerator(sesiaktivet self_)
		{
			this.self_ = self_;
		}

		public IEnumerator GetEnumerator()
		{
			this.self_.FirstCamera.SetActive(true);
			this.self_.SecondCamera.SetActive(false);
			this.self_.ThirdCamera.SetActive(false);
			yield return new WaitForSeconds(3f);
			this.self_.FirstCamera.SetActive(false);
			this.self_.SecondCamera.SetActive(true);
			yield return new WaitForSeconds(3f);
			this.self_.SecondCamera.SetActive(false);
			this.self_.ThirdCamera.SetActive(true);
		}
	}
}
