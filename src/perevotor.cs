/*
 * Draws one button, scaled from a 1280x800 layout, that snaps this object's rotation to the
 * rotation of transform r while leaving its position unchanged.
 */
using UnityEngine;

public class perevotor : MonoBehaviour {

	public Transform r;
	private Vector2 screen;
	public int x;
	public int y;
	
	
	public GUISkin skin;
	// Use this for initialization
	void Start () {
		screen.x = 1280;
		screen.y = 800;
	}
	
	
	void OnGUI()
	{
		Resize ();
		GUI.skin = skin;
		
		if(GUI.Button (new Rect (x, y, 250, 250),string.Empty)){
			transform.rotation = r.rotation;
			
		}	
		// Reset so GUI drawn afterwards by other scripts is not scaled.
		GUI.matrix = Matrix4x4.identity;
	}
	private void Resize(){
		Vector2 ratio = new Vector2(Screen.width/screen.x,Screen.height/screen.y);
		Matrix4x4 m = Matrix4x4.identity;
		m.SetTRS(new Vector3(1,1,1),Quaternion.identity, new Vector3(ratio.x,ratio.y,1));
		GUI.matrix = m;
	}
}
