/*
 * A click, once PlayerPrefs LevelNumber23 reaches 1, moves loadingLevel to (0, 0, 1.3) and loads
 * Level24.
 */
using UnityEngine;

[System.Serializable]
public class LoadLevelButtons24 : MonoBehaviour {
	
	public GameObject loadingLevel;
	
	public virtual void OnMouseDown()  {
		if(PlayerPrefs.GetInt("LevelNumber23") >= 1) {
			loadingLevel.transform.localPosition = new Vector3(0f, 0f, 1.3f);
			Application.LoadLevel ("Level24");
		}
	}
}
