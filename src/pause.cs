/*
 * Shows a pause menu of three 250-unit image buttons while the static flag paus is set, laid out
 * for 1280x800 and scaled to the real screen. Each button undoes the pause by restoring time scale
 * 1, reactivating the car, disabling the main camera Blur and clearing the flag; restart and menu
 * then load scene leveln or menun.
 */
using UnityEngine;


public class pause: MonoBehaviour {
	/// <summary>
	/// Static so pause1 can set it; one value shared by every instance.
	/// </summary>
	public static bool paus=false;
	private Vector2 screen;
	public int posx;
	public int posy;
	public int posx1;
	public int posy1;
	public int posx2;
	public int posy2;
	public int posx3;
	public int posy3;
	public GUISkin skin;
	public GUIStyle play;
	public GUIStyle restart;
	public GUIStyle menu;	
	public int leveln;
	public int menun;
	public GameObject car;
	// Use this for initialization
	void Start () {
		screen.x = 1280;
		screen.y = 800;

	}
	
	
	void OnGUI()
	{
		GUI.skin = skin;
		Resize ();
		if (paus) {
			if(GUI.Button (new Rect (posx1, posy1, 250, 250),string.Empty, play)){
				Time.timeScale =1f;
				car.active=true;
				Camera.main.GetComponent<Blur>().enabled = false;
				paus = false;
			}	
			if(GUI.Button (new Rect (posx2, posy2, 250, 250),string.Empty, restart)){
				Time.timeScale =1f;
				car.active=true;
				Camera.main.GetComponent<Blur>().enabled = false;
				paus = false;
				Application.LoadLevel(leveln);
			}
			if(GUI.Button (new Rect (posx3, posy3, 250, 250),string.Empty, menu)){
				Time.timeScale =1f;
				car.active=true;
				Camera.main.GetComponent<Blur>().enabled = false;
				paus = false;
				Application.LoadLevel(menun);
			}
			   
	}
		GUI.matrix = Matrix4x4.identity;
	}
	private void Resize(){
		// Both axes scale separately: a 1920x1200 screen gives (1.5, 1.5), while 1920x800 gives
		// (1.5, 1) and stretches buttons sideways.
		Vector2 ratio = new Vector2(Screen.width/screen.x,Screen.height/screen.y);
		Matrix4x4 m = Matrix4x4.identity;
		m.SetTRS(new Vector3(1,1,1),Quaternion.identity, new Vector3(ratio.x,ratio.y,1));
		GUI.matrix = m;
	}
}
