/*
 * On click, loads Level11 only when LevelNumber10 is at least 1. A missing key reads as 0 and
 * blocks it.
 */
using UnityEngine;

public class LoadLevelButtons11 : MonoBehaviour {

	public GameObject loadingLevel;
	
	public void OnMouseDown () 
	{		
		if(PlayerPrefs.GetInt("LevelNumber10") >= 1)
		{
			loadingLevel.transform.localPosition = new Vector3(0, 0, 1.3f);
			Application.LoadLevel("Level11");
		}
	}
}
