/*
 * On a click, waits half a second, then moves both transforms to world X and Z of 0, at the
 * heights given by the two int fields.
 */
using UnityEngine;
using System.Collections;

public class ButtonsMove : MonoBehaviour {
	
	public Transform Object1;
	public Transform Object2;
	public int Object1Position;
	public int Object2Position;
	public int tapCount;
	
	public IEnumerator OnMouseDown () {
		
		yield return new WaitForSeconds (0.5f);
		Object1.transform.position = new Vector3(0, Object1Position, 0);
		Object2.transform.position = new Vector3(0, Object2Position, 0);
	}
}
