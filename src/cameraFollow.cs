/*
 * Runs after every Update, so the camera takes the ball's final x and stays offset units from its
 * z, keeping its own height.
 */
using UnityEngine;

[System.Serializable]
public class cameraFollow : MonoBehaviour {
	
	public Transform theBall;
	
	public int offset;
	
	public virtual void LateUpdate()  {
		transform.position = new Vector3(theBall.position.x, transform.position.y, transform.position.z);
		transform.position = new Vector3(transform.position.x, transform.position.y, theBall.position.z + offset);
	}
}
