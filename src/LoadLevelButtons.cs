/*
 * On click, loads the scene named in theLevelToLoad only when LevelNumber0 holds 1 or more. A
 * missing key reads as 0 and blocks the load.
 */
using UnityEngine;

public class LoadLevelButtons : MonoBehaviour {
	
	public GameObject loadingLevel; //Загрузочный уровень
	public int thePrefab; //Кушок настройки
	public string theLevelToLoad;//Нужный уровень
	
	public void OnMouseDown () 
	{		
		if(PlayerPrefs.GetInt("LevelNumber0") >= 1)
		{
			loadingLevel.transform.localPosition = new Vector3(0, 0, 1.3f);
			Application.LoadLevel(theLevelToLoad);
		}
	}
}
