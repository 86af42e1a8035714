/*
 * Acts as a pickup that, when Nose Sphere enters, shows Bonus, adds 250 to the total saved under
 * umumixal in PlayerPrefs and destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class parasut : MonoBehaviour
{
	public GameObject Bonus;
	public int sonxal;
	public int umumixal;
	
	public void Start()
	{
		AudioListener.pause = false;
	}
	
	public void Update()
	{
		
		
	}
	public void OnTriggerEnter(Collider nesne)
	{

		if (nesne.collider.name == "Nose Sphere")
		{
			Debug.Log ("kecdi");
			Bonus.SetActive(true);
			sonxal = 250;
			umumixal = PlayerPrefs.GetInt("umumixal");
			// For example, a stored 1000 becomes 1250. A missing key reads as 0, so the first
			// pickup saves 250.
			umumixal = umumixal + sonxal;
			PlayerPrefs.SetInt("umumixal", umumixal);
			Destroy(gameObject);
			
		}
	}
}
