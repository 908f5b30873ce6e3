/*
 * On click, loads Level13 only when LevelNumber12 holds 1 or more. Otherwise the click does
 * nothing.
 */
using UnityEngine;

public class LoadLevelButtons13 : MonoBehaviour {

		
	public GameObject loadingLevel;
	
	public void OnMouseDown () 
	{		
		if(PlayerPrefs.GetInt("LevelNumber12") >= 1)
		{
			loadingLevel.transform.localPosition = new Vector3(0, 0, 1.3f);
			Application.LoadLevel("Level13");
		}
	}
}
