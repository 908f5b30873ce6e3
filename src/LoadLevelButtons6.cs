/*
 * A click, once PlayerPrefs LevelNumber5 reaches 1, moves loadingLevel to (0, 0, 1.3) and loads
 * Level6.
 */
using UnityEngine;

[System.Serializable]
public class LoadLevelButtons6 : MonoBehaviour {
	
	public GameObject loadingLevel;
	
	public virtual void OnMouseDown()  {
		if(PlayerPrefs.GetInt("LevelNumber5") >= 1) {
			loadingLevel.transform.localPosition = new Vector3(0f, 0f, 1.3f);
			Application.LoadLevel ("Level6");
		}
	}
}
