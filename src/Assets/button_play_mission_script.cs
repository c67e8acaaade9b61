/*
 * Draws the button that starts the chosen level with the chosen helicopter, and covers the screen
 * with a loading image once it is pressed. Start finds the helicopter_selecter object and lays out
 * the image with a touch area 30 px larger. On a tap, a click or a space press, Update saves the
 * selector's index as current_helic. It then reads current_level from PlayerPrefs and loads the
 * scene named scene followed by that value.
 */
using UnityEngine;

[System.Serializable]
public class button_play_mission_script : MonoBehaviour {
	
	
	public Texture2D image;
	public Texture2D loading;
	
	
	//Buttons cordinates
	[HideInInspector]
	public float touch_x;
	[HideInInspector]
	public float touch_y;
	
	
	[HideInInspector]
	public float width;
	[HideInInspector]
	public float height;
	
	
	[HideInInspector]
	public float mask_width;
	[HideInInspector]
	public float mask_height;
	
	
	[HideInInspector]
	public float x;
	[HideInInspector]
	public float y;
	
	
	[HideInInspector]
	public float mask_x;
	[HideInInspector]
	public float mask_y;
	
	
	private string now_clear;
	
	private GameObject mission_selecter;
	private helicopter_selecter mission_selecter_script;
	
	private int to_mission;
	private int draw_loading;
	private string current_level;
	
	private float scale = 1;
	
	// Use this for initialization
	void Start () {
		
		mission_selecter = GameObject.Find("helicopter_selecter");
		mission_selecter_script = mission_selecter.GetComponent("helicopter_selecter") as helicopter_selecter;
		
		now_clear = PlayerPrefs.GetString("level_clear");
		if(now_clear == string.Empty) now_clear = "0";
		
		
		
		width = Screen.width/3.5f;
		height = Screen.height * 0.35f;
		
		x = Screen.width/2 - width/2.3f;
		y = Screen.height * 0.6f;
		
		
		mask_width = width+30;
		mask_height = height+30;
		
		mask_x = x;
		mask_y = y;
		
		
		if(mask_width != width){
			float center_mask;
			center_mask = mask_width - width;
			mask_x = mask_x - center_mask/2;
		}
		
		if(mask_height != height){
			float center_mask;
			center_mask = mask_height - height;
			mask_y = mask_y - center_mask/2;
		}
		
	}
	
	// Update is called once per frame
	void Update () {


		for(int i = 0; i < Input.touchCount; i++){
		
			touch_x = Input.GetTouch(i).position.x;
			touch_y = Screen.height -  Input.GetTouch(i).position.y;

			//is clicked
			if(!(touch_x <= mask_x) && !(touch_x >= mask_x + mask_width)
			&& !(touch_y <= mask_y) && !(touch_y >= mask_y + mask_height)){
				scale = 1.2f;
				if(Input.GetTouch(i).phase == TouchPhase.Ended){
					if(float.Parse(PlayerPrefs.GetString("sound_enabled")) == 1)AudioSource.PlayClipAtPoint(Resources.Load("fx1") as AudioClip, transform.position);
						// The helicopter index is saved zero-based, unlike current_level, which
						// the mission button stores one-based.
						to_mission = mission_selecter_script.current_mission;
						PlayerPrefs.SetString("current_helic", to_mission.ToString());
						
						current_level = PlayerPrefs.GetString("current_level");
						// With current_level 3 the scene loaded is scene3.
						Application.LoadLevel("scene" + current_level.ToString());
						
						
						//Set bomb 1
						if(current_level == "5" && PlayerPrefs.GetString("bomb_usual") == string.Empty){
							PlayerPrefs.SetString("bomb_usual", "1");
						}
						
						// Once draw_loading is set, every later OnGUI pass also draws the
						// full-screen loading texture.
						draw_loading = 1;
						scale = 1;
				}
			}else scale = 1;
		}
		
		
		
		//is clicked
		if(!(Screen.height - Input.mousePosition.y <= y) && !(Screen.height - Input.mousePosition.y >= y + height)
		&& !(Input.mousePosition.x <= x) && !(Input.mousePosition.x >= x + width)){
			scale = 1.1f;
			if(Input.GetMouseButtonDown(0)){
				
				// The mouse path repeats the touch path, but it tests the drawn rectangle rather
				// than the enlarged touch area.
				if(float.Parse(PlayerPrefs.GetString("sound_enabled")) == 1)AudioSource.PlayClipAtPoint(Resources.Load("fx1") as AudioClip, transform.position);
						to_mission = mission_selecter_script.current_mission;
						PlayerPrefs.SetString("current_helic", to_mission.ToString());
						
						current_level = PlayerPrefs.GetString("current_level");
						Application.LoadLevel("scene" + current_level.ToString());
						
						//Set bomb 1
						if(current_level == "5" && PlayerPrefs.GetString("bomb_usual") == string.Empty){
							PlayerPrefs.SetString("bomb_usual", "1");
						}
						
						draw_loading = 1;
						scale = 1;
			}
		}else scale = 1;
		
		
		// The space key starts the level the same way but plays no sound and leaves the scale as
		// it is.
		if(Input.GetKeyDown("space")){
			
				to_mission = mission_selecter_script.current_mission;
				PlayerPrefs.SetString("current_helic", to_mission.ToString());
				
				current_level = PlayerPrefs.GetString("current_level");
				Application.LoadLevel("scene" + current_level.ToString());
				
				//Set bomb 1
				if(current_level == "5" && PlayerPrefs.GetString("bomb_usual") == string.Empty){
					PlayerPrefs.SetString("bomb_usual", "1");
				}
				
				draw_loading = 1;
		}
		
	}
	
	void OnGUI(){
		
		GUI.depth = 0;
		
		//This scale the drawed element
		GUIUtility.ScaleAroundPivot(new Vector2(scale,scale), new Vector2(x + width/2, y + height/2));
		GUI.DrawTexture(new Rect(x, y, width, height), image);
		
		// Lower GUI.depth values are drawn in front, so the loading texture is placed above GUI
		// drawn at depth 0.
		if(draw_loading > 0){
			GUI.depth = -1;
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), loading);
		}
		
	}
}
