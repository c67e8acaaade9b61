/*
 * Draws a back button in the lower-left corner and returns to the menu_base scene when it is
 * tapped or clicked, or when the B key is pressed. Start sizes the button from the screen and
 * builds a larger touch area centred on it. Update tests touches against that area and the mouse
 * against the drawn rectangle, and sets scale so OnGUI enlarges the image while the mouse hovers.
 */
using UnityEngine;

[System.Serializable]
public class button_back_script : MonoBehaviour {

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
	
	private float scale = 1;
	
	// Use this for initialization
	void Start () {
		
		width = Screen.width/6;
		height = Screen.height/9;
		
		x = 30;
		// Screen.width/6 and Screen.height/9 are integer divisions; on a 1280x720 screen height is
		// 80, so y = 720 - 96 = 624, leaving a 16 px gap below the button.
		y = Screen.height - height*1.2f;
		
		mask_width = width+100;
		mask_height = height+100;
		
		mask_x = x;
		mask_y = y;
		
		// The touch area is 100 px wider and taller than the image; moving it back by half of
		// that, 50 px, keeps it centred on the image.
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
			// Touch positions count y up from the bottom while GUI rectangles count down from the
			// top, so y is flipped before the test.
			touch_y = Screen.height -  Input.GetTouch(i).position.y;

			//is clicked
			if(!(touch_x <= mask_x) && !(touch_x >= mask_x + mask_width)
			&& !(touch_y <= mask_y) && !(touch_y >= mask_y + mask_height)){
				if(Input.GetTouch(i).phase == TouchPhase.Ended)Application.LoadLevel("menu_base");
			}
		}
		
		
		
		//is clicked
		if(!(Screen.height - Input.mousePosition.y <= y) && !(Screen.height - Input.mousePosition.y >= y + height)
		&& !(Input.mousePosition.x <= x) && !(Input.mousePosition.x >= x + width)){
			scale = 1.1f;
			if(Input.GetMouseButtonDown(0)){
					Application.LoadLevel("menu_base");
			}
		}else scale = 1;
		
		if(Input.GetKeyDown("b")){
			Application.LoadLevel("menu_base");
		}
		
	}
	
	void OnGUI(){
		//This scale the drawed element
		GUIUtility.ScaleAroundPivot(new Vector2(scale,scale), new Vector2(x + width/2, y + height/2));
		GUI.DrawTexture(new Rect(x,y,width,height), button_image);
		
	}
}
