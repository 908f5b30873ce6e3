/*
 * On click, loads Level10 only when LevelNumber9 holds 1 or more, as LevelWin writes, after moving
 * loadingLevel.
 */
using UnityEngine;

public class LoadLevelButtons10  : MonoBehaviour {
	
	public GameObject loadingLevel;
	
	public void OnMouseDown () 
	{		
		if(PlayerPrefs.GetInt("LevelNumber9") >= 1)
		{
			loadingLevel.transform.localPosition = new Vector3(0, 0, 1.3f);
			Application.LoadLevel("Level10");
		}
	}
}
