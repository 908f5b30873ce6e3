/*
 * A click, once PlayerPrefs LevelNumber20 reaches 1, moves loadingLevel to (0, 0, 1.3) and loads
 * Level21.
 */
using UnityEngine;

[System.Serializable]
public class LoadLevelButtons21 : MonoBehaviour {
	
	public GameObject loadingLevel;
	
	public virtual void OnMouseDown()  {
		if(PlayerPrefs.GetInt("LevelNumber20") >= 1) {
			loadingLevel.transform.localPosition = new Vector3(0f, 0f, 1.3f);
			Application.LoadLevel ("Level21");
		}
	}
}
