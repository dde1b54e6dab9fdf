using UnityEngine;

public class spawncarspawn : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Translate(new Vector3 (0,0,0));
		
		// Pins x and y every frame; only z keeps moving.
		transform.position = new Vector3 (Mathf.Clamp(3.997864f,3.997864f,3.997864f), 2.442444f, transform.position.z);
	}
}
