using UnityEngine;

[System.Serializable]
public class LoadNextInstructions : MonoBehaviour {
	
	public Transform sceneLayout;
	
	public int thePosition;
	
	public virtual void OnMouseDown()  {
		// Each button sets the layout's height to its own thePosition, which moves to that
		// instructions page; x and z are always reset to 0.
		sceneLayout.transform.position = new Vector3(0f, thePosition, 0f);
	}
	
	public virtual void Start()  {
		// The layout starts at the origin, whatever position it held in the scene, so the first
		// page shows.
		sceneLayout.transform.position = Vector3.zero;
	}
}
