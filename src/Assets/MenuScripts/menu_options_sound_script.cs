/*
 * Shows a sound on/off button backed by the PlayerPrefs key sound_enabled, with the same slide-in,
 * hover zoom and slide-out as the music button. It rests at the left edge, two button heights
 * above the bottom. Clicking flips the stored "1" or "0" and plays sound_on when switching on;
 * switching off only stores the new value and stops no audio. active2 is private and only ever set
 * to 1, so input handling cannot be turned off from outside.
 */
using System;
using UnityEngine;

[Serializable]
public class menu_options_sound_script : MonoBehaviour
{
	public Texture2D button_image_on;
	public Texture2D button_image_off;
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
	private int active2;
	public int end;
	private int me_enabled;
	private GameObject my_gg;
	private gg_script my_gg_script;
	private GameObject my_gg_creater;
	private gg_creater_script my_gg_creater_script;
	public AudioClip sound_on;
	private float scale;
	public menu_options_sound_script()
	{
		this.active2 = 1;
		this.scale = 1f;
	}
	public void Start()
	{
		this.width = Screen.width / 7.5f;
		this.height = Screen.height / 5.5f;
		this.x = 0f;
		// The resting y sits one button height above the music button's row; Update clamps to this
		// same value when sliding in.
		this.y = Screen.height - this.height * 2f;
		this.mask_width = this.width;
		this.mask_height = this.height;
		this.mask_x = this.x;
		this.mask_y = this.y;
		if (this.mask_width != this.width)
		{
			float cut = this.mask_width - this.width;
			this.mask_x -= cut / 2f;
		}
		if (this.mask_height != this.height)
		{
			float cut = this.mask_height - this.height;
			this.mask_y -= cut / 2f;
		}
		this.y += Screen.height / 3;
		// A missing key defaults sound to on; the value is read back as a float and truncated, so
		// "1" gives 1.
		if (PlayerPrefs.GetString("sound_enabled") == string.Empty)
		{
			PlayerPrefs.SetString("sound_enabled", "1");
		}
		this.me_enabled = (int)UnityScript.Lang.UnityBuiltins.parseFloat(PlayerPrefs.GetString("sound_enabled"));
	}
	public void Update()
	{
		int speed = 15;
		if (this.end == 0)
		{
			if (this.active2 == 1)
			{
				// While the pointer is inside, scale 1.1 makes OnGUI zoom the button around its
				// centre.
				if (Screen.height - Input.mousePosition.y > this.y && Screen.height - Input.mousePosition.y < this.y + this.height && Input.mousePosition.x > this.x && Input.mousePosition.x < this.x + this.width)
				{
					this.scale = 1.1f;
					if (Input.GetMouseButtonDown(0))
					{
						if (this.me_enabled == 0)
						{
							this.me_enabled = 1;
							PlayerPrefs.SetString("sound_enabled", "1");
							AudioSource.PlayClipAtPoint(this.sound_on, base.transform.position);
						}
						else
						{
							this.me_enabled = 0;
							PlayerPrefs.SetString("sound_enabled", "0");
						}
					}
				}
				else
				{
					this.scale = 1f;
				}
				if (this.y > Screen.height - this.height * 2f)
				{
					this.y -= speed;
					if (this.y < Screen.height - this.height * 2f)
					{
						this.y = Screen.height - this.height * 2f;
					}
				}
			}
		}
		else
		{
			// After end is set, y grows 20 px per frame until the top edge passes the screen
			// bottom, and then the object is destroyed.
			this.y += 20f;
			if (this.y > Screen.height)
			{
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
	}
	public void OnGUI()
	{
		GUIUtility.ScaleAroundPivot(new Vector2(this.scale, this.scale), new Vector2(this.x + this.width / 2f, this.y + this.height / 2f));
		if (this.me_enabled == 1)
		{
			GUI.DrawTexture(new Rect(this.x, this.y, this.width, this.height), this.button_image_on);
		}
		else
		{
			GUI.DrawTexture(new Rect(this.x, this.y, this.width, this.height), this.button_image_off);
		}
	}
	public void Main()
	{
	}
}
