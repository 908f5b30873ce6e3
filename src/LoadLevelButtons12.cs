/*
 * On click, loads Level12 only when LevelNumber11 is at least 1, after moving loadingLevel to
 * local (0, 0, 1.3).
 */
using UnityEngine;

public class LoadLevelButtons12 : MonoBehaviour {
	
	public GameObject loadingLevel;
	
	public void OnMouseDown () 
	{		
		if(PlayerPrefs.GetInt("LevelNumber11") >= 1)
		{
			loadingLevel.transform.localPosition = new Vector3(0, 0, 1.3f);
			Application.LoadLevel("Level12");
		}
	}
}
