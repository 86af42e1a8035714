/*
 * Acts as a collectible that plays collectSound where it stood and destroys itself when Nose
 * Sphere enters its trigger.
 */
using UnityEngine;

[System.Serializable]
public class qizil : MonoBehaviour
{
	public AudioClip collectSound;
	public float volume;
	
	public void Start()
	{
		
	}
	
	public void Update()
	{
		
	}
	
	public void OnTriggerEnter(Collider nesne)
	{
		if (nesne.collider.name == "Nose Sphere")
		{
			AudioSource.PlayClipAtPoint(collectSound, transform.position);
			Destroy(gameObject);
		}
	}
}
