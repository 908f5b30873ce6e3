/*
 * On click, loads Level15 only when LevelNumber14 holds 1 or more. A missing key reads as 0 and
 * blocks it.
 */
using UnityEngine;

public class LoadLevelButtons15 : MonoBehaviour {

	public GameObject loadingLevel;
	
	public void OnMouseDown () 
	{		
		if(PlayerPrefs.GetInt("LevelNumber14") >= 1)
		{
			loadingLevel.transform.localPosition = new Vector3(0, 0, 1.3f);
			Application.LoadLevel("Level15");
		}
	}
}
