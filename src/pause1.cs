/*
 * Draws one 250-unit button, scaled from a 1280x800 layout, that pauses the game: it stops time,
 * sets pause.paus so the pause menu appears, deactivates the car and enables the camera Blur.
 */
using UnityEngine;

public class pause1 : MonoBehaviour {
	private Vector2 screen;
	public int posx;
	public int posy;
	public GameObject car;
	public GUISkin skin;
	// Use this for initialization
	void Start () {
		screen.x = 1280;
		screen.y = 800;
	}
	
	void OnGUI() {
		GUI.skin = skin;
		Resize ();
		
		if(GUI.Button (new Rect (posx, posy, 250, 250),string.Empty)){
			// A time scale of 0 freezes scaled time, but OnGUI keeps running, so the menu buttons
			// stay clickable.
			Time.timeScale =0f;
			pause.paus=true;
			car.active=false;						
			Camera.main.GetComponent<Blur>().enabled = true;

		}	
			   

		GUI.matrix = Matrix4x4.identity;
	}
	private void Resize(){
		Vector2 ratio = new Vector2(Screen.width/screen.x,Screen.height/screen.y);
		Matrix4x4 m = Matrix4x4.identity;
		m.SetTRS(new Vector3(1,1,1),Quaternion.identity, new Vector3(ratio.x,ratio.y,1));
		GUI.matrix = m;
	}
}
