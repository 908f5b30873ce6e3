/*
 * On click, loads the scene level1. The test LevelNumber0 >= 0 also passes for a missing key,
 * which reads as 0.
 */
using UnityEngine;

public class LoadLevelButtons1 : MonoBehaviour {
	
	public GameObject loadingLevel; //Загрузочный уровень
	public string theLevelToLoad;//Нужный уровень
	
	public void OnMouseDown () 
	{		
		if(PlayerPrefs.GetInt("LevelNumber0") >= 0)
		{
			loadingLevel.transform.localPosition = new Vector3(0, 0, 1.3f);
			Application.LoadLevel("level1");
		}
	}
}
