/*
 * Shows the missions as a sliding row of images. Update picks current_mission from the a and d
 * keys or a swipe, and moves drawed_x toward that mission's position each frame. OnGUI draws every
 * image from drawed_x, enlarges the current one and covers missions past the saved "level_clear"
 * number with the blocked image.
 */
using UnityEngine;

[System.Serializable]
public class mission_selecter_script : MonoBehaviour {
	
	private int i;
	
	public Texture2D[] all_mission_image = new Texture2D[10];
	
	public Texture2D blocked;
	/// <summary>
	/// Read when the component is constructed, with integer division, so 1280 by 720 gives 213 by
	/// 120.
	/// </summary>
	private float blocked_width = Screen.width/6;
	private float blocked_height = Screen.height/6;
	
	private float[] scale = new float[10];
	
	public int current_mission;
	
	/// <summary>
	/// At 1280 by 720 this is about 556.5 wide and 288 high.
	/// </summary>
	private float mission_image_width = Screen.width/2.3f;
	private float mission_image_height = Screen.height/2.5f;
	
	private float start_x;
	private float drawed_x;
	
	private float touch_x;
	
	private string now_clear;
	
	private float selecter_y = 50;
	
	
	// Use this for initialization
	void Start () {
		
		//Missions after the last cleared one are locked
		now_clear = PlayerPrefs.GetString("level_clear");
		// With nothing saved, only mission 0 is open.
		if(now_clear == string.Empty) now_clear = "0";
		
		start_x = Screen.width/2 - mission_image_width/2;
		drawed_x = start_x;
		
		for(i = 0; i < all_mission_image.Length; i++) scale[i] = 1;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		//Keyboard control
		if(Input.GetKeyDown("a") && current_mission > 0) current_mission -= 1;
		if(Input.GetKeyDown("d") && current_mission < all_mission_image.Length-1) current_mission += 1;
		
		
		//Touch control: a swipe in the upper half moves one mission
		for(int i = 0; i < Input.touches.Length; i++){
			if(Input.touches[i].position.y > Screen.height/2){
				if(Input.touches[i].phase == TouchPhase.Began) touch_x = Input.touches[i].position.x;
				// touch_x is zeroed after a step, so one swipe moves at most one mission until a
				// new touch begins.
				if(Input.touches[i].phase == TouchPhase.Moved && touch_x != 0){
					// Moving right more than 10 pixels goes back one mission, and moving left goes
					// forward.
					if(Input.touches[i].position.x - touch_x > 10 && current_mission > 0){
						current_mission--;
						touch_x = 0;
					}
					if(touch_x - Input.touches[i].position.x > 10 && current_mission < all_mission_image.Length-1){
						current_mission++;
						touch_x = 0;
					}
				}
			}
		}
		
		
		//The carousel slides to the current mission
		start_x = Screen.width/2 - mission_image_width/2 - current_mission * mission_image_width;
		// Steps 25.3 per frame and clamps on the target: from 50 toward 100 it goes 75.3, then
		// 100.
		if(drawed_x < start_x){
			drawed_x += 25.3f;
			if(drawed_x > start_x) drawed_x = start_x;
		}else{
			drawed_x -= 25.3f;
			if(drawed_x < start_x) drawed_x = start_x;
		}
		
	}
	
	void OnGUI() {
		
		GUI.depth = 1;
		
		//Display the mission to choose
		for(i = 0; i < all_mission_image.Length; i++){
			float currentX = drawed_x + i*mission_image_width;
			
			if(i == current_mission){
				// Grows 0.01 per OnGUI call up to about 1.1, and shrinks back toward 1 once
				// another mission is current.
				if(scale[i] < 1.1f) scale[i] += 0.01f;
			}else{
				if(scale[i] > 1) scale[i] -= 0.01f;
			}
			
			// Rotates 2.5 degrees around the screen's middle at selecter_y, then scales around the
			// image's centre.
			GUIUtility.RotateAroundPivot(-2.5f, new Vector2(Screen.width/2, selecter_y));
			GUIUtility.ScaleAroundPivot(new Vector2(scale[i],scale[i]), new Vector2(currentX+mission_image_width/2, selecter_y+mission_image_height/2));
			GUI.DrawTexture(new Rect(currentX, selecter_y, mission_image_width, mission_image_height), all_mission_image[i]);
			// With "level_clear" at "3", missions 4 to 9 are blocked.
			if(i > float.Parse(now_clear))
				GUI.DrawTexture(new Rect(currentX+mission_image_width/2-blocked_width/2, selecter_y+mission_image_height/2-blocked_height/2, blocked_width, blocked_height), blocked);
			
			// Reset after each image so the rotations and scales don't accumulate.
			GUI.matrix = Matrix4x4.identity;
		}
		
	}
}
