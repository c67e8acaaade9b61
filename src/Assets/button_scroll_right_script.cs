/*
 * Draws a right arrow that advances the mission carousel by raising current_mission on the
 * mission_selecter object, up to the last index of that script's all_mission_image array. Start
 * places it right of centre and a little higher than the left arrow, with a touch area equal to
 * the image. Update handles taps and clicks and decides each frame whether OnGUI draws the arrow.
 */
using UnityEngine;

[System.Serializable]
public class button_scroll_right_script : MonoBehaviour {
	
	public Texture2D button_image;
	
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
	
	
	private GameObject my_mission_selecter;
	private mission_selecter_script my_mission_selecter_script;
	
	private int draw;
	private float scale;
	public button_scroll_right_script () {
		draw = 1;
		scale = 1;
	}
	
	
	// Use this for initialization
	void Start () {
		width = Screen.width/7;
		height = Screen.height/6;
		
		// On a 1280x720 screen width is 182 after integer division, so x = 640 + 236.6 = 876.6 and
		// y = 129.6.
		x = Screen.width/2 + width*1.3f;
		y = Screen.height * 0.18f;
		
		mask_width = width;
		mask_height = height;
		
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
		
		my_mission_selecter = GameObject.Find("mission_selecter");
		my_mission_selecter_script = my_mission_selecter.GetComponent("mission_selecter_script") as mission_selecter_script;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		for (int i = 0; i < Input.touchCount; i++){
			touch_x = Input.GetTouch(i).position.x;
			touch_y = Screen.height - Input.GetTouch(i).position.y;
			if(!(touch_x <= mask_x) && !(touch_x >= mask_x + mask_width)
			&& !(touch_y <= mask_y) && !(touch_y >= mask_y + mask_height)){
				// The upper bound is Length-1: with 10 images the index stops at 9. Only
				// TouchPhase.Began counts, so a held finger steps once.
				if(Input.GetTouch(i).phase == TouchPhase.Began && my_mission_selecter_script.current_mission < my_mission_selecter_script.all_mission_image.Length-1) my_mission_selecter_script.current_mission += 1;
			}
		}
		
		//is clicked
		if(!(Screen.height - Input.mousePosition.y <= y) && !(Screen.height - Input.mousePosition.y >= y + height)
		&& !(Input.mousePosition.x <= x) && !(Input.mousePosition.x >= x + width)){
			scale = 1.1f;
			// The touchCount == 0 check stops a tap that is also reported as a mouse click from
			// stepping twice.
			if(Input.GetMouseButtonDown(0) && Input.touchCount == 0 && my_mission_selecter_script.current_mission < my_mission_selecter_script.all_mission_image.Length-1) my_mission_selecter_script.current_mission += 1;
		}else scale = 1;
		
		
		draw = 1;
		// The arrow is hidden while the index equals 9, and drawn for every other value.
		if(my_mission_selecter_script.current_mission == 9) draw = 0;
	}
	
	void OnGUI(){
		if(draw == 1){
			GUI.depth = 0;
			//This scale the drawed element
			GUIUtility.ScaleAroundPivot(new Vector2(scale,scale), new Vector2(x + width/2, y + height/2));
			// The tilt is 3 degrees, against 5 for the left arrow.
			GUIUtility.RotateAroundPivot(3.0f, new Vector2(x + width/2, y + height/2));
			GUI.DrawTexture(new Rect(x, y, width, height), button_image);
		}
	}
}
