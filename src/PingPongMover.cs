/*
 * Moves this object back and forth forever between its starting position and pointB. Each leg
 * takes three seconds of scaled time.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class PingPongMover : MonoBehaviour
{
	public Vector3 pointB;
	
	public PingPongMover()
	{
	}
	
	public virtual IEnumerator Start()
	{
		// The start point is captured once, so pointA stays fixed while the object moves.
		Vector3 pointA = base.transform.position;
		while (true)
		{
			// Yielding the nested coroutine waits until that leg finishes before the return leg
			// begins.
			yield return StartCoroutine(MoveObject(base.transform, pointA, this.pointB, 3f));
			yield return StartCoroutine(MoveObject(base.transform, this.pointB, pointA, 3f));
		}
	}
	
	public virtual IEnumerator MoveObject(Transform thisTransform, Vector3 startPos, Vector3 endPos, float time)
	{
		float progress = 0f;
		// Progress rate is 1 / time per second, so one leg takes time seconds.
		float rate = 1f / time;
		while (progress < 1f)
		{
			// With time 3, rate is 1/3, so 0.5-second frames finish in six steps. Vector3.Lerp
			// clamps an overshoot past 1 to endPos.
			progress += Time.deltaTime * rate;
			thisTransform.position = Vector3.Lerp(startPos, endPos, progress);
			yield return null;
		}
	}
	
	public virtual void Main()
	{
	}
}
