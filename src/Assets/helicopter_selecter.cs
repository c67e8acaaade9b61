/*
 * Shows the helicopter choices as a horizontal strip of images that slides to centre the selected
 * one, and exposes the selected index as current_mission for the menu buttons. Start restores the
 * index from the current_helic key. Update changes the index with the A and D keys or a horizontal
 * swipe in the top half of the screen, then moves drawed_x toward the target offset. OnGUI draws
 * each image tilted and enlarges the selected one.
 */
using UnityEngine;

[System.Serializable]
public class helicopter_selecter : MonoBehaviour {
	
	private int i;
	
	public string my_text;
	public GUIStyle current_font;
	
	public Texture2D[] all_mission_image = new Texture2D[3];
	public string[] all_mission_text = new string[3];
	
	public Texture2D blocked;
	private float blocked_width;
	private float blocked_height;
	
	public Texture2D back;
	
	private float[] all_image_width = new float[3];
	private float[] all_image_height = new float[3];
	
	private float[] scale = new float[5];
	
	public int current_mission;
	
	private float mission_image_width;
	private float mission_image_height;
	
	private float start_x;
	private float drawed_x;
	private float drawed_y;
	
	private float touch_x;
	private float touch_y;
	
	private string now_clear;
	
	private float selecter_y = 50;
	
	// Use this for initialization
	void Start () {
		
		mission_image_width = Screen.width/2.3f;
		mission_image_height = Screen.height/2.5f;
		blocked_width = Screen.width/6;
		blocked_height = Screen.height/6;
		
		
		// A missing key is written as 0, so the first helicopter is selected and later reads find
		// a value.
		now_clear = PlayerPrefs.GetString("current_helic");
		if(now_clear == string.Empty){
			now_clear = "0";
			PlayerPrefs.SetString("current_helic", "0");
		}
		current_mission = (int)float.Parse(now_clear);
		
		start_x = Screen.width/2 - mission_image_width/2;
		// Each step shifts the strip left by one image width: on a 1280 px screen that width is
		// about 556.5, giving start_x 361.7 for index 0 and -194.8 for index 1.
		start_x -= current_mission * mission_image_width;
		drawed_x = start_x;
		
		//These variables help to calculate de size of all the images;
		for(i = 0; i < all_mission_image.Length; i++){
			all_image_width[i] = mission_image_width;
			all_image_height[i] = mission_image_height;
			
			scale[i] = 1;
		}
		
		all_mission_text[0] = "Description:\nDestroy 5 enemys helicopters \nSkill: Rookie \nReward: 5 stars";
		all_mission_text[1] = "Description:\nmission 2\nSkill: Rookie \nReward: 10 stars";
		all_mission_text[2] = "Description:\nmission 3 \nSkill: Rookie \nReward: 15 stars";
		
	}
	
	// Update is called once per frame
	void Update () {
		
		//Keyboard control
		if(Input.GetKeyDown("a") && current_mission > 0) current_mission -= 1;
		if(Input.GetKeyDown("d") && current_mission < all_mission_image.Length-1) current_mission += 1;
		
		
		//Touch control
		for(int i = 0; i < Input.touches.Length; i++){
			// Touch y counts up from the bottom, so only touches in the upper half of the screen
			// are accepted.
			if(Input.touches[i].position.y > Screen.height/2){
				if(Input.touches[i].phase == TouchPhase.Began) touch_x = Input.touches[i].position.x;
				// touch_x == 0 marks a swipe already used. It is cleared after a step and set
				// again only when the strip stops sliding, so a held finger steps at most once per
				// slide.
				if(Input.touches[i].phase == TouchPhase.Moved && touch_x != 0){
					if(touch_x < Input.touches[i].position.x)
						if(Input.touches[i].position.x - touch_x > 10)
							if(current_mission > 0){
								current_mission--;
								touch_x = 0;
							}
					if(touch_x > Input.touches[i].position.x)
						if(touch_x - Input.touches[i].position.x > 10)
							if(current_mission < all_mission_image.Length-1){
								current_mission++;
								touch_x = 0;
							}
				}
			}
			
		}
		
		
		
		start_x = Screen.width/2 - mission_image_width/2;
		start_x -= current_mission * mission_image_width;
		int j;
		if(drawed_x < start_x){
			// The strip moves 25.3 px per frame and is clamped to the target, so a one-step slide
			// of about 556 px takes 22 frames.
			drawed_x += 25.3f;
			if(drawed_x > start_x){
				drawed_x = start_x;
				for(j = 0; j < Input.touches.Length; j++){
					touch_x = Input.touches[j].position.x;
				}
			}
		}else if(drawed_x > start_x){
			drawed_x -= 25.3f;
			if(drawed_x < start_x){
				drawed_x = start_x;
				for(j = 0; j < Input.touches.Length; j++){
					touch_x = Input.touches[j].position.x;
				}
			}
		}
		
	}
	
	void OnGUI() {
		GUI.color = new Color(1,1,1,1);
		
		GUI.depth = 1;
		
		
		//Display the mission to choose
		for(i = 0; i < all_mission_image.Length; i++){
			float currentX = drawed_x + i*mission_image_width;
			
			if(i == current_mission){
				// OnGUI can run several times per frame, and each call grows the selected image by
				// 0.01 up to about 1.1 while the others shrink back toward 1.
				if(scale[i] < 1.1f) scale[i] += 0.01f;
			}else{
				if(scale[i] > 1) scale[i] -= 0.01f;
			}
			
			GUIUtility.RotateAroundPivot(-2.5f, new Vector2(Screen.width/2, selecter_y));
			GUIUtility.ScaleAroundPivot(new Vector2(scale[i],scale[i]), new Vector2(currentX+mission_image_width/2, selecter_y+mission_image_height/2));
			GUI.DrawTexture(new Rect(currentX, selecter_y, all_image_width[i], all_image_height[i]), all_mission_image[i]);
			
			// Resetting the matrix stops one image's rotation and scale from stacking onto the
			// next.
			GUI.matrix = Matrix4x4.identity;
		}
		
		GUIUtility.ScaleAroundPivot(new Vector2(1.6f,1.6f), new Vector2(30, Screen.height-100));
		GUI.matrix = Matrix4x4.identity;
		
	}
	
	void Main () {
		//Set the FPS to 30
		Application.targetFrameRate = 30;
	}
}
