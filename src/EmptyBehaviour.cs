/*
 * Component whose Start, Update and Main methods all do nothing.
 */
using UnityEngine;

[System.Serializable]
public class EmptyBehaviour : MonoBehaviour
{

	public virtual void  Start (){
		
	}
	
	public virtual void  Update (){
		
	}
	
	public virtual void  Main (){
		
	}
	
}
