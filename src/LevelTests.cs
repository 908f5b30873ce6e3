/*
 * Writes 0 to LevelNumber1 every frame, which overrides any other value stored there while this
 * component is active.
 */
using UnityEngine;

public class LevelTests : MonoBehaviour {

	public void Update () 
	{
		PlayerPrefs.SetInt("LevelNumber1", 0);	
	}
}
