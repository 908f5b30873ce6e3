using UnityEngine;

public class LevelControl : MonoBehaviour {
	
	public bool CanTheSkreenDarken;
	
	// Update is called once per frame
	public void Update () {
		// Runs every frame, so no other script can change the sleep timeout while this object
		// exists.
		Screen.sleepTimeout = 0;
	}
}
