/*
 * Shows a small button near the bottom right; a click inside it finds the object named
 * "shop(Clone)" and destroys every GameObject listed in its script's all_buttons array. Update
 * tracks hover to grow the button by 10 percent, which OnGUI applies around the button's centre.
 */
using System;
using System.Runtime.CompilerServices;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class button_exit_script : MonoBehaviour
{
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

	private float scale = 1f;

	public virtual void Start()
	{
		my_gg = GameObject.Find("gg");
		my_gg_script = (gg_script)my_gg.GetComponent("gg_script");
		// Integer division: on a 1920 by 1080 screen the button is 160 by 108 at x = 1920 - 640 =
		// 1280, y = 961.2, so its right edge sits three button widths from the screen edge.
		width = Screen.width / 12;
		height = Screen.height / 10;
		x = Screen.width - width * 4f;
		y = Screen.height * 0.89f;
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
		// Mouse y is flipped from bottom-left input space into top-left GUI space before the hit
		// test; no touch input is read here.
		if ((Screen.height - Input.mousePosition.y > y) && (Screen.height - Input.mousePosition.y < y + height) && (Input.mousePosition.x > x) && (Input.mousePosition.x < x + width))
		{
			scale = 1.1f;
			if (Input.GetMouseButtonDown(0))
			{
				GameObject button_border = GameObject.Find("button_border(Clone)");
				button_border_script button_border_script = (button_border_script)button_border.GetComponent("button_border_script");
				GameObject shop = GameObject.Find("shop(Clone)");
				shop_script shop_script = (shop_script)shop.GetComponent("shop_script");
				// Destroy takes effect after the current update, so the array's entries stay
				// reachable while the loop runs.
				for (int index = 0; index < shop_script.all_buttons.Length; index++)
				{
					UnityEngine.Object.Destroy(shop_script.all_buttons[index]);
				}
				if (GameObject.Find("shop(Clone)") != null)
				{
					shop = GameObject.Find("shop(Clone)");
					shop_script = (shop_script)shop.GetComponent("shop_script");
					for (int index = 0; index < shop_script.all_buttons.Length; index++)
					{
						UnityEngine.Object.Destroy(shop_script.all_buttons[index]);
					}
				}
			}
		}
		else
		{
			scale = 1f;
		}
	}

	public virtual void OnGUI()
	{
		GUI.depth = 0;
		GUIUtility.ScaleAroundPivot(new Vector2(scale, scale), new Vector2(x + width / 2f, y + height / 2f));
		GUI.DrawTexture(new Rect(x, y, width, height), button_image);
	}

	public virtual void Main()
	{
	}
}
