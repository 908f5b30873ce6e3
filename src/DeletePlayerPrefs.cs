/*
 * Clicking this object erases every PlayerPrefs key, so later GetInt reads of the LevelNumber keys
 * return 0.
 */
using UnityEngine;

public class DeletePlayerPrefs : MonoBehaviour 
{	
	public void OnMouseDown () {
		PlayerPrefs.DeleteAll();
	}
}
