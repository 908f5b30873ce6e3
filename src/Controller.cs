/*
 * Each physics step pushes this object's rigidbody along a direction read from the keyboard axes
 * or the device tilt, scaled by force.
 */
using UnityEngine;

public class Controller : MonoBehaviour {
	
	public float force = 1.0f;
	public bool simulateAccelerometer; //Для теста в редакторе с клавы
	
	// Use this for initialization
	public void Start () {
	}
	
	public void FixedUpdate () 
	{
		Vector3 dir = Vector3.zero;
		if(simulateAccelerometer)
		{
			dir.x = Input.GetAxis("Horizontal");
			dir.z = Input.GetAxis("Vertical");
		
		}
		else
		{
			// Tilt maps onto the ground plane: acceleration y drives X with its sign flipped, and
			// acceleration x drives Z.
			dir.x = -Input.acceleration.y;
			dir.z = Input.acceleration.x;
			
			// Example: acceleration (0.9, 0.9) gives dir (-0.9, 0, 0.9), squared length 1.62,
			// which is normalized to about (-0.71, 0, 0.71).
			if(dir.sqrMagnitude > 1)
				dir.Normalize();
		}
		
		rigidbody.AddForce(dir * force);
	}
}
