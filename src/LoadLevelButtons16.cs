/*
 * A click, once PlayerPrefs LevelNumber15 reaches 1, moves loadingLevel to (0, 0, 1.3) and loads
 * Level16.
 */
using UnityEngine;

[System.Serializable]
public class LoadLevelButtons16 : MonoBehaviour {
	
	public GameObject loadingLevel;
	
	public virtual void OnMouseDown()  {
		if(PlayerPrefs.GetInt("LevelNumber15") >= 1) {
			loadingLevel.transform.localPosition = new Vector3(0f, 0f, 1.3f);
			Application.LoadLevel ("Level16");
		}
	}
}
