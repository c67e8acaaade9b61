/*
 * Draws a full-screen background, spawns a pointer object and keeps its current point in step with
 * the helicopter choice. Start sets the pointer's size, three points, position and rotation.
 * Update copies helicopter_selecter's current_mission into curr_point every frame.
 */
using UnityEngine;

[System.Serializable]
public class menu_helicopter_script : MonoBehaviour {
	
	public Texture2D image;
	
	public GameObject pointer;
	private pointer_script my_pointer_script;
	

	// Use this for initialization
	void Start () {
		my_pointer_script = (Instantiate(pointer, transform.position, transform.rotation) as GameObject).GetComponent("pointer_script") as pointer_script;
		my_pointer_script.width = Screen.width/20;
		my_pointer_script.height = Screen.height/15;
		my_pointer_script.total_points = 3;
		
		// On a 1280 px screen width is 64, so the three points span 192 px and x = 640 - 96 = 544.
		my_pointer_script.x = Screen.width/2 - my_pointer_script.total_points*my_pointer_script.width/2;
		my_pointer_script.y = Screen.height * 0.5f;
		my_pointer_script.rot = -3.2f;
	}
	
	// Update is called once per frame
	void Update () {
		GameObject mission_selecter = GameObject.Find("helicopter_selecter");
		helicopter_selecter mission_selecter_script = mission_selecter.GetComponent("helicopter_selecter") as helicopter_selecter;
		
		my_pointer_script.curr_point = mission_selecter_script.current_mission;
	}
	
	void OnGUI() {
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), image);
	}
	
}
