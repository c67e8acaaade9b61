/*
 * Opens a shop screen that freezes the game. On start it hides the screen_gui overlay, sets the
 * time scale to zero and sends pause to every scene object except pause_controller, then spawns
 * the border, buttons and text drawer into all_buttons. Each frame it shows the gg object's money
 * as text and draws the full-screen image. When destroyed with play_after equal to 1, it reverses
 * these steps, sending play and restoring time scale 1.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class shop_script : MonoBehaviour
{
	public Texture2D image;

	private GameObject[] all_obj;

	/// <summary>
	/// Holds the shop parts by fixed slot: 0 the border, 1 to 7 the buttons, 8 this object, 9 the
	/// text drawer and 10 the zeppelin clone found by name.
	/// </summary>
	public GameObject[] all_buttons = new GameObject[12];

	private GameObject curr_obj;

	public GUIStyle my_font;

	public GameObject button_border;

	public GameObject button_inapp;

	public GameObject button_reload;

	public GameObject button_cannon;

	public GameObject button_rocket;

	public GameObject button_life;

	public GameObject button_bomb;

	public GameObject button_buy;

	public GameObject button_exit;

	public GameObject text_drawer;

	private text_drawer_script my_text_drawer_script;

	private GameObject my_gg;

	private gg_script my_gg_script;

	private button_border_script my_button_border_script;

	private GameObject screen_gui;

	private screen_gui_script screen_gui_script;

	/// <summary>
	/// Only the value 1 makes OnDestroy restore the game; any other value leaves everything paused.
	/// </summary>
	public int play_after = 1;

	public virtual void Start()
	{
		screen_gui = GameObject.Find("screen_gui");
		screen_gui_script = ((screen_gui_script)screen_gui.GetComponent("screen_gui_script"));
		screen_gui_script.draw_gui = 0;
		my_gg = GameObject.Find("gg");
		my_gg_script = ((gg_script)my_gg.GetComponent("gg_script"));
		if (my_gg_script.sound_enabled == 1)
		{
			GetComponent<AudioSource>().Play();
		}
		// A zero time scale halts time-driven motion, but Update and OnGUI keep running, so the
		// money text and background still refresh while the shop is open.
		Time.timeScale = 0;
		all_obj = (GameObject[])(FindObjectsOfType(typeof(GameObject)));
		foreach (GameObject ua in all_obj)
		{
			if (ua.name != "pause_controller")
			{
				ua.SendMessage("pause", SendMessageOptions.DontRequireReceiver);
			}
		}
		all_buttons[0] = (GameObject)(Instantiate(button_border, transform.position, transform.rotation));
		my_button_border_script = ((button_border_script)all_buttons[0].GetComponent("button_border_script"));
		all_buttons[1] = (GameObject)(Instantiate(button_reload, transform.position, transform.rotation));
		all_buttons[2] = (GameObject)(Instantiate(button_cannon, transform.position, transform.rotation));
		all_buttons[3] = (GameObject)(Instantiate(button_rocket, transform.position, transform.rotation));
		all_buttons[4] = (GameObject)(Instantiate(button_life, transform.position, transform.rotation));
		all_buttons[5] = (GameObject)(Instantiate(button_bomb, transform.position, transform.rotation));
		all_buttons[6] = (GameObject)(Instantiate(button_buy, transform.position, transform.rotation));
		all_buttons[7] = (GameObject)(Instantiate(button_exit, transform.position, transform.rotation));
		all_buttons[8] = gameObject;
		all_buttons[9] = (GameObject)(Instantiate(text_drawer, transform.position, transform.rotation));
		my_text_drawer_script = ((text_drawer_script)all_buttons[9].GetComponent("text_drawer_script"));
		// Text position and glyph sizes follow the screen size, and the glyph sizes use integer
		// division: on a 1600 by 900 screen the text starts at x 560, y 121.5, with glyphs 100
		// wide, 56 high and spaced 80 apart.
		my_text_drawer_script.x = Screen.width * 0.35f;
		my_text_drawer_script.y = Screen.height * 0.135f;
		my_text_drawer_script.char_space_w = Screen.width / 20;
		my_text_drawer_script.char_width = Screen.width / 16;
		my_text_drawer_script.char_height = Screen.height / 16;
		all_buttons[10] = GameObject.Find("zeppelin(Clone)");
	}

	public virtual void Update()
	{
		my_text_drawer_script.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(my_gg_script.money, " $*");
	}

	public virtual void OnGUI()
	{
		GUI.depth = 1;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), image);
	}

	public virtual void OnDestroy()
	{
		if (play_after == 1)
		{
			screen_gui_script.draw_gui = 1;
			Time.timeScale = 1;
			all_obj = (GameObject[])(FindObjectsOfType(typeof(GameObject)));
			foreach (GameObject ua in all_obj)
			{
				if (ua.name != "pause_controller")
				{
					ua.SendMessage("play", SendMessageOptions.DontRequireReceiver);
				}
			}
		}
	}
}
