/*
 * Flashes clim while Nose Sphere is inside this trigger. Entry sets i to 2 and restarts
 * FlashLabel; exit hides clim and sets i to 0, which ends the loop.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class marker : MonoBehaviour
{
	public GameObject clim;
	public int i =2;
	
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
			i=2;
			clim.SetActive(true);

			// Stopping first keeps repeated entries from running two flash loops at once.
			StopAllCoroutines();
			StartCoroutine (FlashLabel());
		}
	}
	
	public void OnTriggerExit(Collider nesne)
	{
		if (nesne.collider.name == "Nose Sphere")
		{
			clim.SetActive(false);
			i=0;
		}
	
	}

	public IEnumerator FlashLabel()
	{
		// i is checked once per 0.95 s cycle (0.15 + 0.15 + 0.5 + 0.15), so the current cycle
		// still finishes after an exit.
		while (i>1)
		{
			clim.SetActive(true);
			yield return new WaitForSeconds(0.15f);
			clim.SetActive(false);
			yield return new WaitForSeconds(0.15f);
			clim.SetActive(true);
			yield return new WaitForSeconds(0.5f);
			clim.SetActive(false);
			yield return new WaitForSeconds(0.15f);
		}

	}
}
