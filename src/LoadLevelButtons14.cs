/*
 * On click, loads Level14 only when LevelNumber13 is at least 1, after moving loadingLevel into
 * place.
 */
using UnityEngine;

public class LoadLevelButtons14  : MonoBehaviour {
	
	public GameObject loadingLevel;
	
	public void OnMouseDown () 
	{		
		if(PlayerPrefs.GetInt("LevelNumber13") >= 1)
		{
			loadingLevel.transform.localPosition = new Vector3(0, 0, 1.3f);
			Application.LoadLevel("Level14");
		}
	}
}
