/*
 * After each frame's movement, this object takes the ball's x and z while its own y stays fixed.
 */
using UnityEngine;

[System.Serializable]
public class shadowFollow : MonoBehaviour {
	
	public Transform theBall;
	
	public virtual void LateUpdate()  {
		transform.position = new Vector3(theBall.position.x, transform.position.y, transform.position.z);
		transform.position = new Vector3(transform.position.x, transform.position.y, theBall.position.z);
	}
}
