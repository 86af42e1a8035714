/*
 * Each frame, moves this object toward target at speed units per second, stopping exactly on it
 * without overshooting.
 */
using UnityEngine;

public class hereketeffekti : MonoBehaviour {
	public Transform target;
	public float speed;

	void Start () {
	}

	void Update () {		
	float step = speed * Time.deltaTime;
	transform.position = Vector3.MoveTowards(transform.position, target.position, step);
	}
}
