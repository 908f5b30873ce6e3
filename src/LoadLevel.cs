/*
 * On click, moves loadingLevel to local (0, 0, 1.3) and then loads the scene named by
 * theLevelName, with no unlock check.
 */
using UnityEngine;

public class LoadLevel : MonoBehaviour {

	public string theLevelName;
	public GameObject loadingLevel;

	// Use this for initialization
	public void Start () {
	}
		
	public void OnMouseDown () {
		loadingLevel.transform.localPosition = new Vector3(0, 0, 1.3f);
		Application.LoadLevel(theLevelName);
	}
	
}
