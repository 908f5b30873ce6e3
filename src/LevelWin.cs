/*
 * When an object tagged ball enters this trigger, stores 1 under the key named by theNextLevel,
 * moves levelWon to local (0, 0, 1.3), and destroys levelLost, the ball and the text mesh
 * component.
 */
using UnityEngine;

public class LevelWin : MonoBehaviour {
	
	public GameObject levelWon;
	public GameObject levelLost;
	public GameObject ball;
	public TextMesh textMesh;
	public string theNextLevel;
	
	public void OnTriggerEnter (Collider otherObject) {
		if (otherObject.gameObject.tag == "ball") {
			// A value of 1 passes the >= 1 checks in the LoadLevelButtons classes and selects
			// MaterialPosition2 in Levels.
			PlayerPrefs.SetInt(theNextLevel, 1);
			levelWon.transform.localPosition = new Vector3(0, 0, 1.3f);
			Destroy(levelLost);
			Destroy(ball);
			Destroy (textMesh);
		}
	}
}
