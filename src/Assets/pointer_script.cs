using UnityEngine;

[System.Serializable]
public class pointer_script : MonoBehaviour {

	public Texture2D point_image;
	public Texture2D point_active_image;

	public float width;
	public float height;
	public int total_points;
	public float x;
	public float y;
	public float rot;
	public int curr_point;

	// A row of dots turned by rot around its middle, the current one marked
	void OnGUI () {
		GUIUtility.RotateAroundPivot(rot, new Vector2(x + total_points*width/2, y + height/2));
		for(int i = 0; i < total_points; i++){
			if(i == curr_point) GUI.DrawTexture(new Rect(x + i*width, y, width, height), point_active_image);
			else GUI.DrawTexture(new Rect(x + i*width, y, width, height), point_image);
		}
	}
}
