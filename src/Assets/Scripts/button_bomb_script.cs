/*
 * Draws the bomb upgrade row with its level marker. When the row is tapped or clicked, it moves
 * the shared selection frame onto this row and sets the selection to "bomb", so the buy button
 * upgrades bombs. Start sizes the row from the screen, Update hit-tests touches and the mouse and
 * writes into the frame's script, and OnGUI draws the row plus the marker chosen by the bomb level
 * held in the gg object's script.
 */
using System;
using UnityEngine;

[Serializable]
public class button_bomb_script : MonoBehaviour
{
	/// <summary>
	/// Holds one marker per level, indexed by bomb_level; the buy button only raises a level below
	/// 4, so increments stop at 4, the last of the five slots.
	/// </summary>
	public Texture2D[] all_scalers = new Texture2D[5];

	public Texture2D button_image;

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

	private GameObject my_gg;

	private gg_script my_gg_script;

	public virtual void Start()
	{
		my_gg = GameObject.Find("gg");
		my_gg_script = (gg_script)my_gg.GetComponent("gg_script");
		width = Screen.width * 0.5f;
		height = Screen.height / 8;
		x = (Screen.width - width) / 2f;
		// Screen.height / 7 is integer division: on a 1080-pixel screen this is 154 * 5 + 43.2 =
		// 813.2, the lowest of the five upgrade rows.
		y = Screen.height / 7 * 5 + Screen.height * 0.04f;
		mask_width = width;
		mask_height = height;
		mask_x = x;
		mask_y = y;
		if (mask_width != width)
		{
			float cut = mask_width - width;
			mask_x -= cut / 2f;
		}
		if (mask_height != height)
		{
			float cut = mask_height - height;
			mask_y -= cut / 2f;
		}
	}

	public virtual void Update()
	{
		int touch_index = 0;
		while (touch_index < Input.touchCount)
		{
			touch_x = Input.GetTouch(touch_index).position.x;
			// Touch positions start at the bottom left while GUI rectangles start at the top left,
			// so y is flipped before the test.
			touch_y = Screen.height - Input.GetTouch(touch_index).position.y;
			if ((touch_x > mask_x) && (touch_x < mask_x + mask_width) && (touch_y > mask_y) && (touch_y < mask_y + mask_height))
			{
				if (Input.GetTouch(touch_index).phase == TouchPhase.Began)
				{
					GameObject button_border = GameObject.Find("button_border(Clone)");
					button_border_script button_border_script = (button_border_script)button_border.GetComponent("button_border_script");
					button_border_script.curr_select = "bomb";
					button_border_script.my_x = x;
					button_border_script.my_y = y;
				}
			}
			touch_index++;
		}
		if ((Screen.height - Input.mousePosition.y > y) && (Screen.height - Input.mousePosition.y < y + height) && (Input.mousePosition.x > x) && (Input.mousePosition.x < x + width) && Input.GetMouseButtonDown(0))
		{
			GameObject button_border = GameObject.Find("button_border(Clone)");
			button_border_script button_border_script = (button_border_script)button_border.GetComponent("button_border_script");
			button_border_script.curr_select = "bomb";
			button_border_script.my_x = x;
			button_border_script.my_y = y;
		}
	}

	public virtual void OnGUI()
	{
		GUI.depth = 0;
		GUI.DrawTexture(new Rect(x, y, width, height), button_image);
		GUI.DrawTexture(new Rect(x + width - width / 3.5f, y + height / 4f, width / 4f, height / 2f), all_scalers[my_gg_script.bomb_level]);
	}

	public virtual void Main()
	{
	}
}
