/*
 * Keeps the current upgrade choice and draws a frame over the chosen row: the row buttons write
 * curr_select, my_x and my_y, and the buy button reads curr_select. Start selects "reload" at that
 * row's position, and Update plays the select sound, if sound is on, whenever my_y changed since
 * the last frame.
 */
using System;
using UnityEngine;

[Serializable]
public class button_border_script : MonoBehaviour
{
	public Texture2D image;

	public float my_x;

	public float my_y;

	public string curr_select;

	private float width;

	private float height;

	private float x;

	private float y;

	public AudioClip sound_select;

	private float pre_x;

	private float pre_y;

	private GameObject my_gg;

	private gg_script my_gg_script;

	public button_border_script()
	{
		my_x = -1000f;
		my_y = -100f;
	}

	public virtual void Start()
	{
		curr_select = "reload";
		width = Screen.width * 0.5f;
		height = Screen.height / 8;
		my_x = (Screen.width - width) / 2f;
		my_y = Screen.height / 7 + Screen.height * 0.08f;
		my_gg = GameObject.Find("gg");
		my_gg_script = (gg_script)my_gg.GetComponent("gg_script");
	}

	public virtual void Update()
	{
		if (pre_y != my_y && my_gg_script.sound_enabled == 1)
		{
			AudioSource.PlayClipAtPoint(sound_select, transform.position);
		}
		pre_y = my_y;
	}

	public virtual void OnGUI()
	{
		// Lower GUI depth draws on top, so the frame covers the rows drawn at depth 0.
		GUI.depth = -1;
		GUI.DrawTexture(new Rect(my_x, my_y, width, height), image);
	}

	public virtual void Main()
	{
	}
}
