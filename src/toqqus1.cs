/*
 * Start unfreezes time and audio. Trigger entries become a coroutine built by
 * ScoreTriggerStartGenerator, which receives the entering collider and this component.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public partial class toqqus1 : MonoBehaviour
{
	public int sonxal;
	
	public int umumixal;
	
	public int say;
	
	public GameObject EndObject;
	
	public GameObject swit;
	
	public toqqus1()
	{
		 say = 1;
	}
	
	public virtual void Start()
	{
		Time.timeScale = 1f;
		AudioListener.pause = false;
	}
	
	public virtual void Update()
	{
	}
	
	public virtual IEnumerator OnTriggerEnter(Collider nesne)
	{
		return new ScoreTriggerStartGenerator(nesne, this).GetEnumerator();
	}
	
	public virtual void SaveScore()
	{
		// PlayerPrefs.GetInt returns 0 for a missing umumixal, so the first call stores 10000 and
		// a second stores 20000.
		PlayerPrefs.SetInt("SavedLevel2", 2);
		this.sonxal = 10000;
		this.umumixal = PlayerPrefs.GetInt("umumixal");
		this.umumixal = this.umumixal + this.sonxal;
		PlayerPrefs.SetInt("umumixal", this.umumixal);
	}
	
	public virtual void Main()
	{
	}
}
