using UnityEngine;

public class height_controll : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		float terrainHeightWhereObjectIs = Terrain.activeTerrain.SampleHeight (transform.position) + Terrain.activeTerrain.transform.position.y;
		// Only raises the object to ground level when it is below; being above is left untouched.
		if (terrainHeightWhereObjectIs > transform.position.y) {
			transform.position = new Vector3 (transform.position.x, terrainHeightWhereObjectIs, transform.position.z);
		}
		
	}
}
