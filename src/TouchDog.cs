/*
 * Unity runs this trigger handler as a coroutine, so the entering object and theShadow stay hidden
 * half a second before it reappears at spawnPoint.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TouchDog : MonoBehaviour {
	
	public Transform spawnPoint;
	
	public GameObject theShadow;
	
	public virtual IEnumerator OnTriggerEnter(Collider other)  {
		other.gameObject.active = false;
		theShadow.active = false;
		yield return new WaitForSeconds(.5f);
		other.transform.position = spawnPoint.position;
		other.gameObject.active = true;
		theShadow.active = true;
	}
}
