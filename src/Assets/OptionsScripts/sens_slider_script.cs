/*
 * Sensitivity slider handle for the pause options panel. The handle moves along x between min_x
 * and max_x, following a dragging touch or a held mouse button. Each frame its position becomes a
 * fraction from 0 to 1 that is stored in value and copied to joy_script.slide_value on the object
 * named joy. OnDestroy saves value under the PlayerPrefs key sens_value, which Start reads back to
 * place the handle.
 */
using System;
using UnityEngine;

[Serializable]
public class sens_slider_script : MonoBehaviour
{
	public Texture2D slider_image;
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
	public float min_x;
	[HideInInspector]
	public float max_x;
	[HideInInspector]
	public float y;
	[HideInInspector]
	public float mask_x;
	[HideInInspector]
	public float mask_y;
	public int active2;
	public int end;
	public float value;
	private int me_enabled;
	private float scale;
	public sens_slider_script()
	{
		this.active2 = 1;
		this.scale = 1f;
	}
	public void Start()
	{
		// Worked example on a 1300x1000 screen: width and height are 100, min_x is 150, max_x is
		// 1035, the midpoint x is 593 and y rests at 537.
		this.width = Screen.width / 13;
		this.height = Screen.height / 10;
		this.min_x = Mathf.Ceil(this.width - this.width / 4f) * 2f;
		this.max_x = Mathf.Ceil(Screen.width - (this.width * 2.9f - this.width / 4f));
		this.x = Mathf.Ceil(this.min_x + (this.max_x - this.min_x) / 2f);
		this.y = this.height * 5.37f;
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
		// In that example the handle starts 333 px lower and rises 12 px per frame back to the
		// rest point.
		this.y += Screen.height / 3;
		// The saved fraction replaces the midpoint: a stored 0.5 gives x 592.5.
		this.x = this.min_x + (this.max_x - this.min_x) * UnityScript.Lang.UnityBuiltins.parseFloat(PlayerPrefs.GetString("sens_value"));
	}
	public void Update()
	{
		int speed = 12;
		if (this.end == 0)
		{
			int touch_index = 0;
			while (touch_index < Input.touchCount)
			{
				this.touch_x = Input.GetTouch(touch_index).position.x;
				this.touch_y = Screen.height - Input.GetTouch(touch_index).position.y;
				// The touch test uses mask_y, which stays at the rest position, while the mouse
				// test below uses the moving y; only touches in the Moved phase count.
				if (this.touch_x > this.min_x && this.touch_x < this.max_x + this.width && this.touch_y > this.mask_y && this.touch_y < this.mask_y + this.mask_height && Input.GetTouch(touch_index).phase == TouchPhase.Moved)
				{
					// The handle centres on the pointer and is then clamped, so its left edge
					// stays between min_x and max_x.
					this.x = this.touch_x - this.width / 2f;
					if (this.x < this.min_x)
					{
						this.x = this.min_x;
					}
					if (this.x > this.max_x)
					{
						this.x = this.max_x;
					}
				}
				touch_index++;
			}
			if (Input.mousePosition.x > this.min_x && Input.mousePosition.x < this.max_x + this.width && Screen.height - Input.mousePosition.y > this.y && Screen.height - Input.mousePosition.y < this.y + this.height && Input.GetMouseButton(0))
			{
				this.x = Input.mousePosition.x - this.width / 2f;
				if (this.x < this.min_x)
				{
					this.x = this.min_x;
				}
				if (this.x > this.max_x)
				{
					this.x = this.max_x;
				}
			}
			if (this.y > this.height * 5.37f)
			{
				this.y -= speed;
				if (this.y < this.height * 5.37f)
				{
					this.y = this.height * 5.37f;
				}
			}
			// The fraction is rounded to two decimals by formatting it as text; a fraction of 0
			// formats as empty text, which is replaced with "0".
			string text = ((this.x - this.min_x) / (this.max_x - this.min_x)).ToString("#.##");
			if (text == string.Empty)
			{
				text = "0";
			}
			this.value = UnityScript.Lang.UnityBuiltins.parseFloat(text);
			joy_script joy_script = GameObject.Find("joy").GetComponent("joy_script") as joy_script;
			joy_script.slide_value = this.value;
		}
		else
		{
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
		GUI.DrawTexture(new Rect(this.x, this.y, this.width, this.height), this.slider_image);
	}
	public void OnDestroy()
	{
		PlayerPrefs.SetString("sens_value", this.value.ToString());
	}
	public void Main()
	{
	}
}
