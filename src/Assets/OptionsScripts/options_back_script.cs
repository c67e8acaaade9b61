/*
 * Draws a full-screen background for the options panel and clears the pause menu away. While end
 * is 0, each frame it finds each pause menu clone by name, sets its active2 to 0 so it stops
 * taking clicks, moves it 15 px right and destroys it once its x reaches the screen width.
 * Meanwhile the background rises 30 px per frame until its top reaches 0. Once end is set it falls
 * 20 px per frame, then destroys itself and clears the pause flag of button_pause_script.
 */
using System;
using UnityEngine;

[Serializable]
public class options_back_script : MonoBehaviour
{
	public Texture2D back;
	private float width;
	private float height;
	private float x;
	private float y;
	public int end;
	public void Start()
	{
		this.width = Screen.width;
		this.height = Screen.height;
		// Starts 60% of the way down the screen; x is never assigned, so it stays 0.
		this.y = Screen.height - this.height * 0.4f;
	}
	public void Update()
	{
		int speed = 15;
		if (this.end == 0)
		{
			GameObject pause_back = GameObject.Find("pause_back(Clone)");
			if (pause_back != null)
			{
				pause_back_script pause_back_script = pause_back.GetComponent("pause_back_script") as pause_back_script;
				pause_back_script.active2 = 0;
				if (pause_back_script.x < Screen.width)
				{
					pause_back_script.x = pause_back_script.x + speed;
				}
				else
				{
					UnityEngine.Object.Destroy(pause_back);
				}
			}
			GameObject pause_options = GameObject.Find("pause_options(Clone)");
			if (pause_options != null)
			{
				pause_options_script pause_options_script = pause_options.GetComponent("pause_options_script") as pause_options_script;
				pause_options_script.active2 = 0;
				if (pause_options_script.x < Screen.width)
				{
					pause_options_script.x = pause_options_script.x + speed;
				}
				else
				{
					UnityEngine.Object.Destroy(pause_options);
				}
			}
			GameObject pause_continue = GameObject.Find("pause_continue(Clone)");
			if (pause_continue != null)
			{
				pause_continue_script pause_continue_script = pause_continue.GetComponent("pause_continue_script") as pause_continue_script;
				pause_continue_script.active2 = 0;
				if (pause_continue_script.x < Screen.width)
				{
					pause_continue_script.x = pause_continue_script.x + speed;
				}
				else
				{
					UnityEngine.Object.Destroy(pause_continue);
				}
			}
			GameObject pause_exit = GameObject.Find("pause_exit(Clone)");
			if (pause_exit != null)
			{
				pause_exit_script pause_exit_script = pause_exit.GetComponent("pause_exit_script") as pause_exit_script;
				pause_exit_script.active2 = 0;
				if (pause_exit_script.x < Screen.width)
				{
					pause_exit_script.x = pause_exit_script.x + speed;
				}
				else
				{
					UnityEngine.Object.Destroy(pause_exit);
				}
			}
			if (this.y > Screen.height - this.height)
			{
				this.y -= speed * 2;
				// Since height equals the screen height the target is 0, so an overshoot such as
				// 10 minus 30 snaps back to 0.
				if (this.y < Screen.height - this.height)
				{
					this.y = 0f;
				}
			}
		}
		else
		{
			this.y += 20f;
			if (this.y > Screen.height)
			{
				UnityEngine.Object.Destroy(base.gameObject);
				// Destroy takes effect at the end of the frame, so this block still runs; an
				// object named button_pause must exist here.
				GameObject button_pause = GameObject.Find("button_pause");
				button_pause_script button_pause_script = button_pause.GetComponent("button_pause_script") as button_pause_script;
				button_pause_script.pause = 0;
			}
		}
	}
	public void OnGUI()
	{
		GUI.DrawTexture(new Rect(this.x, this.y, this.width, this.height), this.back);
	}
	public void Main()
	{
	}
}
