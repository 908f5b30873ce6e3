/*
 * A click, once PlayerPrefs LevelNumber17 reaches 1, moves loadingLevel to (0, 0, 1.3) and loads
 * Level18.
 */
using UnityEngine;

[System.Serializable]
public class LoadLevelButtons18 : MonoBehaviour {
	
	public GameObject loadingLevel;
	
	public virtual void OnMouseDown()  {
		if(PlayerPrefs.GetInt("LevelNumber17") >= 1) {
			loadingLevel.transform.localPosition = new Vector3(0f, 0f, 1.3f);
			Application.LoadLevel ("Level18");
		}
	}
}
