/*
 * Applies one purchase of the upgrade currently chosen on the selection frame. On a click inside
 * the button it reads curr_select from the frame's script and checks money and the level cap on
 * the gg object's script. It then raises that level, deducts the cost and plays a sound if sound
 * is on. Update also enlarges the button by 10 percent while the pointer is over it, and only
 * mouse input is tested.
 */
using System;
using System.Runtime.CompilerServices;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class button_buy_script : MonoBehaviour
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

	public AudioClip sound_buy;

	private GameObject my_shop;

	private shop_script my_shop_script;

	private int arr;

	public GameObject button_inapp1;

	public GameObject button_inapp2;

	public GameObject button_inapp3;

	public GameObject button_inapp4;

	public GameObject inapp_buy;

	public GameObject inapp_exit;

	public GameObject inapp_border;

	public GameObject inapp_back;

	private float scale = 1f;

	public virtual void Start()
	{
		my_gg = GameObject.Find("gg");
		my_gg_script = (gg_script)my_gg.GetComponent("gg_script");
		// Both sizes use integer division: a 1920 by 1080 screen gives a 274 by 108 button at x =
		// 960 - 137 = 823, y = 961.2, centred along the bottom edge.
		width = Screen.width / 7;
		height = Screen.height / 10;
		x = Screen.width / 2 - width / 2f;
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
		// Mouse y is flipped because input coordinates start at the bottom left and GUI rectangles
		// at the top left.
		if ((Screen.height - Input.mousePosition.y > y) && (Screen.height - Input.mousePosition.y < y + height) && (Input.mousePosition.x > x) && (Input.mousePosition.x < x + width))
		{
			scale = 1.1f;
			// GetMouseButtonDown is true only in the frame of the press, so holding the button
			// buys once.
			if (Input.GetMouseButtonDown(0))
			{
				GameObject button_border = GameObject.Find("button_border(Clone)");
				button_border_script button_border_script = (button_border_script)button_border.GetComponent("button_border_script");
				// The five checks are independent, but curr_select holds one string, so at most
				// one matches per click. Each needs its level below 4, which caps levels at the
				// last index of the rows' five-slot marker arrays.
				if (button_border_script.curr_select == "reload" && my_gg_script.money >= 1000 && my_gg_script.reload_level < 4)
				{
					my_gg_script.reload_level = my_gg_script.reload_level + 1;
					my_gg_script.money = my_gg_script.money - 1000;
					if (my_gg_script.sound_enabled == 1)
					{
						AudioSource.PlayClipAtPoint(sound_buy, transform.position);
					}
				}
				if (button_border_script.curr_select == "rocket" && my_gg_script.money >= 1000 && my_gg_script.rocket_level < 4)
				{
					my_gg_script.rocket_level = my_gg_script.rocket_level + 1;
					my_gg_script.money = my_gg_script.money - 1000;
					if (my_gg_script.sound_enabled == 1)
					{
						AudioSource.PlayClipAtPoint(sound_buy, transform.position);
					}
				}
				if (button_border_script.curr_select == "life" && my_gg_script.money >= 1000 && my_gg_script.life_level < 4)
				{
					my_gg_script.life_level = my_gg_script.life_level + 1;
					my_gg_script.money = my_gg_script.money - 1000;
					if (my_gg_script.sound_enabled == 1)
					{
						AudioSource.PlayClipAtPoint(sound_buy, transform.position);
					}
				}
				// Bombs cost 500 instead of 1000: with 1200 money and bomb_level 2, a click leaves
				// bomb_level 3 and money 700.
				if (button_border_script.curr_select == "bomb" && my_gg_script.money >= 500 && my_gg_script.bomb_level < 4)
				{
					my_gg_script.bomb_level = my_gg_script.bomb_level + 1;
					my_gg_script.money = my_gg_script.money - 500;
					if (my_gg_script.sound_enabled == 1)
					{
						AudioSource.PlayClipAtPoint(sound_buy, transform.position);
					}
				}
				if (button_border_script.curr_select == "cannon" && my_gg_script.money >= 1000 && my_gg_script.weapon_level < 4)
				{
					my_gg_script.weapon_level = my_gg_script.weapon_level + 1;
					my_gg_script.money = my_gg_script.money - 1000;
					if (my_gg_script.sound_enabled == 1)
					{
						AudioSource.PlayClipAtPoint(sound_buy, transform.position);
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
		// ScaleAroundPivot changes GUI.matrix for the rest of this OnGUI call, so at scale 1.1 the
		// texture grows around its own centre.
		GUIUtility.ScaleAroundPivot(new Vector2(scale, scale), new Vector2(x + width / 2f, y + height / 2f));
		GUI.DrawTexture(new Rect(x, y, width, height), button_image);
	}

	public virtual void Main()
	{
	}
}
