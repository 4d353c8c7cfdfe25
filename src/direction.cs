using UnityEngine;

public class direction : MonoBehaviour {




	public Transform arrowObject;
    public Transform waypoint;
    public Camera cam;
   

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	

		
		// The camera's up vector sets the arrow's roll, keeping it upright on screen.
		arrowObject.transform.LookAt(waypoint.transform,cam.transform.up);
		


	}
}
