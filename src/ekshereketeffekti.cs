using UnityEngine;

/// <summary>
/// Moves this object toward target at speed units per second.
/// </summary>
[System.Serializable]
public class ekshereketeffekti : MonoBehaviour {
	public Transform target; 
	public float speed ;
	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void  Update (){
		
		float step = speed * Time.deltaTime;
		// MoveTowards stops at the target instead of passing it.
		transform.position = Vector3.MoveTowards(transform.position, target.position, step);
	}
}
