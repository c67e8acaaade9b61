/*
 * Resume button of the pause options panel. It slides up to a bottom-right rest point and zooms on
 * hover. A click closes the whole panel by setting end on the background, sound, music, slider and
 * this button, each of which then slides off and destroys itself. The same click sets
 * Time.timeScale back to 1 and sends a play message to every GameObject except one named
 * pause_controller.
 */
using System;
using UnityEngine;

[Serializable]
public class options_play_script : MonoBehaviour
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
	public int active2;
	public int end;
	private float scale;
	public options_play_script()
	{
		this.active2 = 1;
		this.scale = 1f;
	}
	public void Start()
	{
		this.width = Screen.width / 4.3f;
		this.height = Screen.height / 3.3f;
		// The rest point puts the right edge 0.7 button widths from the screen's right side and
		// leaves 0.05 heights below the bottom edge.
		this.x = Screen.width - this.width * 1.7f;
		this.y = Screen.height - this.height * 1.05f;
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
	}
	public void Update()
	{
		int speed = 15;
		if (this.end == 0)
		{
			if (this.active2 == 1)
			{
				if (Screen.height - Input.mousePosition.y > this.y && Screen.height - Input.mousePosition.y < this.y + this.height && Input.mousePosition.x > this.x && Input.mousePosition.x < this.x + this.width)
				{
					this.scale = 1.1f;
					// The click is ignored while pause_back(Clone) still exists;
					// options_back_script destroys it after sliding it past the right edge, so
					// resume works only once the pause menu has left.
					if (Input.GetMouseButtonDown(0) && GameObject.Find("pause_back(Clone)") == null)
					{
						// All five clones must exist at click time, because each lookup feeds
						// straight into GetComponent and a field write.
						GameObject options_back = GameObject.Find("options_back(Clone)");
						options_back_script options_back_script = options_back.GetComponent("options_back_script") as options_back_script;
						options_back_script.end = 1;
						GameObject options_sound = GameObject.Find("options_sound(Clone)");
						options_sound_script options_sound_script = options_sound.GetComponent("options_sound_script") as options_sound_script;
						options_sound_script.end = 1;
						GameObject options_music = GameObject.Find("options_music(Clone)");
						options_music_script options_music_script = options_music.GetComponent("options_music_script") as options_music_script;
						options_music_script.end = 1;
						GameObject options_play = GameObject.Find("options_play(Clone)");
						options_play_script options_play_script = options_play.GetComponent("options_play_script") as options_play_script;
						options_play_script.end = 1;
						GameObject sens_slider = GameObject.Find("sens_slider(Clone)");
						sens_slider_script sens_slider_script = sens_slider.GetComponent("sens_slider_script") as sens_slider_script;
						sens_slider_script.end = 1;
						// Normal time flow is restored before the play broadcast goes out.
						Time.timeScale = 1f;
						GameObject[] all_obj = (GameObject[])UnityEngine.Object.FindObjectsOfType(typeof(GameObject));
						foreach (GameObject c in all_obj)
						{
							if (c.name != "pause_controller")
							{
								// DontRequireReceiver lets objects without a play method ignore
								// the message instead of raising an error.
								c.SendMessage("play", SendMessageOptions.DontRequireReceiver);
							}
						}
					}
				}
				else
				{
					this.scale = 1f;
				}
				if (this.y > Screen.height - this.height * 1.05f)
				{
					this.y -= speed;
					if (this.y < Screen.height - this.height * 1.05f)
					{
						this.y = Screen.height - this.height * 1.05f;
					}
				}
			}
		}
		else
		{
			// This branch runs after the click above set this button's own end: y grows 20 px per
			// frame until the top passes the screen bottom.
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
		GUI.DrawTexture(new Rect(this.x, this.y, this.width, this.height), this.button_image);
	}
	public void Main()
	{
	}
}
