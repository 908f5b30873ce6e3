/*
 * When an object tagged ball enters this trigger, moves levelLost to local (0, 0, 1.3) and
 * destroys the ball object and the text mesh component.
 */
using UnityEngine;

public class LevelLoose : MonoBehaviour {
		
	public GameObject levelLost;
	public GameObject ball;
	public TextMesh textMesh;
	
	public void OnTriggerEnter (Collider otherObject) {
		if (otherObject.gameObject.tag == "ball") {
			levelLost.transform.localPosition = new Vector3(0, 0, 1.3f);
			Destroy(ball);
			Destroy(textMesh);
		}
	}
}
