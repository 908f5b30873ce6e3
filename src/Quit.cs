/*
 * Clicking this object quits the application; in the editor the call has no effect.
 */
using UnityEngine;

[System.Serializable]
public class Quit : MonoBehaviour {
	public virtual void OnMouseDown()  {
		Application.Quit();
	}
}
