/*
 * Moves a projectile forward at a speed that grows every frame, destroys it once it leaves a box
 * around the camera, and tests it against targets found by tag when it starts. Start caches the
 * "gg" object's gg_script, the "camera" object and one array per target tag; Update reuses those
 * arrays. Hit tests compare bullet and target positions in camera viewport space against a
 * per-type half-size. They run on every second frame, or on every third frame for bullets spawned
 * at one of four yaw angles. A hit lowers the target script's hp by one, adds 2 to money and
 * destroys the bullet; pause and play switch Update off and on.
 */
using UnityEngine;

[System.Serializable]
public class bullet_script : MonoBehaviour {

	/// <summary>
	/// Units moved per frame along the bullet's own forward axis. Update adds 1 before each move,
	/// so the moves are 11, 12, 13 and so on, with no scaling by frame time.
	/// </summary>
	float speed=10;

	/// <summary>
	/// Bullet position in the camera's viewport space, recomputed once per hit-test pass and shared
	/// by every target loop in that pass.
	/// </summary>
	Vector3 pos_bullet;

	/// <summary>
	/// Found by name in Start; its gg_script receives the money reward for every hit.
	/// </summary>
	GameObject my_gg;
	gg_script my_gg_script;

	/// <summary>
	/// Found by name in Start. Its position sets the despawn box and the far and near cut-offs for
	/// targets, and its Camera component projects positions to the viewport.
	/// </summary>
	GameObject my_camera;

	/// <summary>
	/// Viewport offset of the target from the bullet (target minus bullet). It is overwritten for
	/// every target tested, so after a pass it holds only the last comparison.
	/// </summary>
	public float point_x;
	public float point_y;
	
	/// <summary>
	/// Viewport position of the target being tested; the loops from boss2 on also read its y to
	/// require the target to be vertically on screen.
	/// </summary>
	Vector3 pos_enemy;
	
	/// <summary>
	/// Each target type below has the same three parts: an array filled once in Start from its tag,
	/// the script fetched on a hit, and the half-size of its hit box in viewport units, where 0.05
	/// is 5% of the view's width and 5% of its height.
	/// </summary>
	GameObject[] all_tank1;
	tank1_script curr_tank1_script;
	float tank1_size=0.05f;

	GameObject[] all_f16;
	f16_script curr_f16_script;
	float f16_size=0.05f;
	
	GameObject[] all_ling;
	ling_script curr_ling_script;
	float ling_size=0.05f;
	
	GameObject[] all_mig29;
	mig29_script curr_mig29_script;
	float mig29_size=0.05f;
	
	GameObject[] all_bronco;
	bronco_script curr_bronco_script;
	float bronco_size=0.05f;
	
	GameObject[] all_stealth;
	stealth_script curr_stealth_script;
	float stealth_size=0.05f;
	
	GameObject[] all_tank2;
	tank2_script curr_tank2_script;
	float tank2_size=0.05f;
	
	GameObject[] all_f111;
	f111_script curr_f111_script;
	float f111_size=0.05f;
	
	GameObject[] all_gunsite;
	gunsite_script curr_gunsite_script;
	float gunsite_size=0.05f;
	
	GameObject[] all_mig29_2;
	mig29_2_script curr_mig29_2_script;
	float mig29_2_size=0.05f;
	
	GameObject[] all_truck;
	truck_script curr_truck_script;
	float truck_size=0.05f;
	
	GameObject[] all_tank3;
	tank3_script curr_tank3_script;
	/// <summary>
	/// Larger default than the other ground types, but Update lowers it to 0.06 for angled bullets,
	/// like the rest of the first fourteen types.
	/// </summary>
	float tank3_size=0.07f;
	
	GameObject[] all_boss1;
	boss1_script curr_boss1_script;
	float boss1_size=0.05f;
	
	GameObject[] all_boss2;
	boss2_script curr_boss2_script;
	float boss2_size=0.08f;
	
	GameObject[] all_boss3;
	boss3_script curr_boss3_script;
	float boss3_size=0.08f;
	
	GameObject[] all_train1;
	train1_script curr_train1_script;
	float train1_size=0.08f;
	
	GameObject[] all_train2;
	train2_script curr_train2_script;
	float train2_size=0.08f;
	
	GameObject[] all_booth;
	booth_script curr_booth_script;
	float booth_size=0.08f;
	
	GameObject[] all_boss5_core;
	boss5_core_script curr_boss5_core_script;
	float boss5_core_size=0.08f;
	
	GameObject[] all_kosmo;
	kosmo_script curr_kosmo_script;
	float kosmo_size=0.08f;
	
	GameObject[] all_boss4;
	boss4_script curr_boss4_script;
	float boss4_size=0.08f;
	
	/// <summary>
	/// Frames counted since the last hit-test pass; Update runs a pass when this exceeds
	/// verefy_need and then resets it to 0.
	/// </summary>
	int verefy_rel;
	/// <summary>
	/// With 1, a pass runs every second frame (counter 1, then 2, then pass); Update sets 2 for
	/// angled bullets, which gives every third frame (1, 2, 3, then pass).
	/// </summary>
	int verefy_need=1;

	// Use this for initialization
	public void Start ()
	{
		// Needs an object named "gg" carrying gg_script; without it this lookup, or the money
		// update on a hit, fails with a null reference.
		my_gg=GameObject.Find("gg");
		my_gg_script=(gg_script)my_gg.GetComponent("gg_script");

		// Needs an object named "camera" with a Camera component, since Update reads its camera
		// property for every viewport projection.
		my_camera=GameObject.Find("camera");
		
		// Each array is a snapshot taken when this bullet starts. Targets spawned later with these
		// tags are not in it, and targets destroyed later stay as entries that compare equal to
		// null, which the loops skip. A tag with no objects gives an empty array, and its loop
		// does nothing.
		all_tank1=GameObject.FindGameObjectsWithTag("tank1");
		all_tank2=GameObject.FindGameObjectsWithTag("tank2");
		all_f16=GameObject.FindGameObjectsWithTag("f16");
		all_ling=GameObject.FindGameObjectsWithTag("ling");
		all_mig29=GameObject.FindGameObjectsWithTag("mig29");
		all_bronco=GameObject.FindGameObjectsWithTag("bronco");
		all_stealth=GameObject.FindGameObjectsWithTag("stealth");
		all_f111=GameObject.FindGameObjectsWithTag("f111");
		all_gunsite=GameObject.FindGameObjectsWithTag("gunsite");
		all_mig29_2=GameObject.FindGameObjectsWithTag("mig29_2");
		all_truck=GameObject.FindGameObjectsWithTag("truck");
		all_tank3=GameObject.FindGameObjectsWithTag("tank3");
		all_boss1=GameObject.FindGameObjectsWithTag("boss1");
		all_boss2=GameObject.FindGameObjectsWithTag("boss2");
		all_boss3=GameObject.FindGameObjectsWithTag("boss3");
		all_train1=GameObject.FindGameObjectsWithTag("train1");
		all_train2=GameObject.FindGameObjectsWithTag("train2");
		all_booth=GameObject.FindGameObjectsWithTag("booth");
		all_boss5_core=GameObject.FindGameObjectsWithTag("boss5_core");
		all_kosmo=GameObject.FindGameObjectsWithTag("kosmo");
		all_boss4=GameObject.FindGameObjectsWithTag("boss4");
		
	}
	
	float number=20;
	float test_var=23;
	/// <summary>
	/// Holds 0 until the first Update, which checks the spawn yaw once and sets this to 1, so the
	/// check and the size changes never repeat.
	/// </summary>
	int one_angle_ver;
	
	// Update is called once per frame
	public void Update ()
	{
		// Acceleration comes before the move, so the first frame already travels 11 units.
		speed+=1;
		
		if(one_angle_ver==0)
		{
			one_angle_ver=1;
		   // Only the first frame's rotation counts. Rounding lets a yaw of 19.6 match 20, while
		   // 21 does not. The four values lie 20 and 40 degrees either side of a yaw of 0, since
		   // 340 is -20 and 320 is -40.
		   if(Mathf.Round(transform.eulerAngles.y)==20||Mathf.Round(transform.eulerAngles.y)==340||Mathf.Round(transform.eulerAngles.y)==320||Mathf.Round(transform.eulerAngles.y)==40)			
			{
				// Angled bullets run hit tests every third frame instead of every second.
				verefy_need=2;
				
	// Angled bullets use 0.06 for the first fourteen types. That is larger than the usual 0.05 but
	// smaller than the 0.07 and 0.08 defaults of tank3 and boss2.
	tank1_size=0.06f;
	f16_size=0.06f;
	ling_size=0.06f;
	mig29_size=0.06f;
	bronco_size=0.06f;
	stealth_size=0.06f;
	tank2_size=0.06f;
	f111_size=0.06f;
	gunsite_size=0.06f;
	mig29_2_size=0.06f;
	truck_size=0.06f;
	tank3_size=0.06f;
	boss1_size=0.06f;
	boss2_size=0.06f;
	// The last seven types, boss3 through boss4, grow from 0.08 to 0.12 for angled bullets.
	boss3_size=0.12f;
	train1_size=0.12f;
	train2_size=0.12f;
	booth_size=0.12f;
	boss5_core_size=0.12f;
	kosmo_size=0.12f;
	boss4_size=0.12f;
				
			}
		}
		
		// Translate works in local space by default, so angled bullets travel along their yaw.
		// Example: a bullet facing along z that starts level with a still camera has moved
		// 11+12+…+32 = 473 units after 22 frames and 506 after 23, so the check below destroys it
		// on the 23rd frame.
		transform.Translate(Vector3.forward*speed);
		
		// The three checks form the despawn box: more than 500 ahead of the camera in z, or more
		// than 250 to either side in x. Destroy takes effect after this Update, so the hit tests
		// below still run on this frame.
		if(transform.position.z>my_camera.transform.position.z+500)
			Destroy(gameObject);
			
		if(transform.position.x<my_camera.transform.position.x-250)
			Destroy(gameObject);

		if(transform.position.x>my_camera.transform.position.x+250)
			Destroy(gameObject);
		
		
		/////////////////////////////////tank 1
		int i=0;
		// curr_obj is shared by all target loops, and each loop overwrites it with its own
		// elements.
		GameObject curr_obj=null;
		
		verefy_rel++;
		
		// Example with verefy_need 1: the counter reaches 1, then 2, which exceeds 1, so the pass
		// runs and the counter returns to 0. Every target loop lies inside this block.
		if(verefy_rel>verefy_need)
		{
			verefy_rel=0;
		
		// The bullet is projected once per pass, and every target below is measured against this
		// viewport point, where (0,0) is the bottom-left and (1,1) the top-right of the camera
		// view.
		pos_bullet=my_camera.camera.WorldToViewportPoint(transform.position);
		
		// The loops run in a fixed order, and none of them stops after a hit. Destroy is deferred
		// to the end of the frame, so one pass can damage several overlapping targets and pay 2
		// money for each.
		foreach (GameObject cr_ob in all_tank1)
		{
			 curr_obj=cr_ob;
			
			 // Skips entries whose object was destroyed after Start, and targets 450 or more units
			 // ahead of the camera in z.
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 {
				// Only the target's pivot is projected, so the hit box is centred on that point
				// whatever the target's visible size.
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
			   // Example: a target at viewport (0.53, 0.48) and a bullet at (0.50, 0.50) give
			   // point_x 0.03 and point_y -0.02. Both lie strictly inside ±0.05, so it hits. An
			   // offset of exactly 0.05 misses, because the bounds use <= and >=.
			   point_x=pos_enemy.x-pos_bullet.x;
			   point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(point_x<=-tank1_size
				||point_x>=tank1_size
				||point_y<=-tank1_size
				||point_y>=tank1_size))
				 {
					
				 // GetComponent by name returns null when the tagged object lacks this script, and
				 // the hp update then throws, so every object with this tag must carry
				 // tank1_script.
				 curr_tank1_script=(tank1_script)curr_obj.GetComponent("tank1_script");
				 curr_tank1_script.hp=curr_tank1_script.hp-1;
				 // Each hit takes exactly 1 hp and pays 2 money, whatever the target type.
				 my_gg_script.money+=2;
				   
					// Destroys this bullet only; the target object stays in place with its reduced
					// hp.
					Destroy(gameObject);		
				 }
		
			 }
		
		}

		// The loops from here through boss1 repeat the tank1 test unchanged, each with its own tag
		// array, script type and half-size.
		foreach (GameObject cr_ob in all_f16)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(point_x<=-f16_size
				||point_x>=f16_size
				||point_y<=-f16_size
				||point_y>=f16_size))
				 {
					
				 curr_f16_script=(f16_script)curr_obj.GetComponent("f16_script");
				 curr_f16_script.hp=curr_f16_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}

		foreach (GameObject cr_ob in all_ling)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(point_x<=-ling_size
				||point_x>=ling_size
				||point_y<=-ling_size
				||point_y>=ling_size))
				 {
					
				 curr_ling_script=(ling_script)curr_obj.GetComponent("ling_script");
				 curr_ling_script.hp=curr_ling_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}
		
		foreach (GameObject cr_ob in all_mig29)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(point_x<=-mig29_size
				||point_x>=mig29_size
				||point_y<=-mig29_size
				||point_y>=mig29_size))
				 {
					
				 curr_mig29_script=(mig29_script)curr_obj.GetComponent("mig29_script");
				 curr_mig29_script.hp=curr_mig29_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}
		
		foreach (GameObject cr_ob in all_bronco)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(point_x<=-bronco_size
				||point_x>=bronco_size
				||point_y<=-bronco_size
				||point_y>=bronco_size))
				 {
					
				 curr_bronco_script=(bronco_script)curr_obj.GetComponent("bronco_script");
				 curr_bronco_script.hp=curr_bronco_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}
		

		foreach (GameObject cr_ob in all_stealth)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(point_x<=-stealth_size
				||point_x>=stealth_size
				||point_y<=-stealth_size
				||point_y>=stealth_size))
				 {
					
				 curr_stealth_script=(stealth_script)curr_obj.GetComponent("stealth_script");
				 curr_stealth_script.hp=curr_stealth_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}

		foreach (GameObject cr_ob in all_tank2)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(point_x<=-tank2_size
				||point_x>=tank2_size
				||point_y<=-tank2_size
				||point_y>=tank2_size))
				 {
					
				 curr_tank2_script=(tank2_script)curr_obj.GetComponent("tank2_script");
				 curr_tank2_script.hp=curr_tank2_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}
		
		foreach (GameObject cr_ob in all_f111)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(point_x<=-f111_size
				||point_x>=f111_size
				||point_y<=-f111_size
				||point_y>=f111_size))
				 {
					
				 curr_f111_script=(f111_script)curr_obj.GetComponent("f111_script");
				 curr_f111_script.hp=curr_f111_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}
		
		foreach (GameObject cr_ob in all_gunsite)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(point_x<=-gunsite_size
				||point_x>=gunsite_size
				||point_y<=-gunsite_size
				||point_y>=gunsite_size))
				 {
					
				 curr_gunsite_script=(gunsite_script)curr_obj.GetComponent("gunsite_script");
				 curr_gunsite_script.hp=curr_gunsite_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}

		foreach (GameObject cr_ob in all_mig29_2)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(point_x<=-mig29_2_size
				||point_x>=mig29_2_size
				||point_y<=-mig29_2_size
				||point_y>=mig29_2_size))
				 {
					
				 curr_mig29_2_script=(mig29_2_script)curr_obj.GetComponent("mig29_2_script");
				 curr_mig29_2_script.hp=curr_mig29_2_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}
		
		foreach (GameObject cr_ob in all_truck)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(point_x<=-truck_size
				||point_x>=truck_size
				||point_y<=-truck_size
				||point_y>=truck_size))
				 {
					
				 curr_truck_script=(truck_script)curr_obj.GetComponent("truck_script");
				 curr_truck_script.hp=curr_truck_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}

		foreach (GameObject cr_ob in all_tank3)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(point_x<=-tank3_size
				||point_x>=tank3_size
				||point_y<=-tank3_size
				||point_y>=tank3_size))
				 {
					
				 curr_tank3_script=(tank3_script)curr_obj.GetComponent("tank3_script");
				 curr_tank3_script.hp=curr_tank3_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
			
		}

		foreach (GameObject cr_ob in all_boss1)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(point_x<=-boss1_size
				||point_x>=boss1_size
				||point_y<=-boss1_size
				||point_y>=boss1_size))
				 {
					
				 curr_boss1_script=(boss1_script)curr_obj.GetComponent("boss1_script");
				 curr_boss1_script.hp=curr_boss1_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}
		
		foreach (GameObject cr_ob in all_boss2)
		{
			 curr_obj=cr_ob;
			
			 // From boss2 on, a target must also be ahead of the camera in z, not level with or
			 // behind it.
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 if(!(curr_obj.transform.position.z<=my_camera.transform.position.z))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 // These types also need the projected target y strictly between 0 and 1, inside the
			 // bottom and top edges of the view, before the box test can pass.
			 if(!(	pos_enemy.y<=0
					||pos_enemy.y>=1
					||point_x<=-boss2_size
				||point_x>=boss2_size
				||point_y<=-boss2_size
				||point_y>=boss2_size))
				 {
 
				 curr_boss2_script=(boss2_script)curr_obj.GetComponent("boss2_script");
				 curr_boss2_script.hp=curr_boss2_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}
		
		foreach (GameObject cr_ob in all_boss3)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 if(!(curr_obj.transform.position.z<=my_camera.transform.position.z))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(	pos_enemy.y<=0
					||pos_enemy.y>=1
					||point_x<=-boss3_size
				||point_x>=boss3_size
				||point_y<=-boss3_size
				||point_y>=boss3_size))
				 {
 
				 curr_boss3_script=(boss3_script)curr_obj.GetComponent("boss3_script");
				 curr_boss3_script.hp=curr_boss3_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}
		
		foreach (GameObject cr_ob in all_train1)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 if(!(curr_obj.transform.position.z<=my_camera.transform.position.z))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 // Train boxes are shorter than they are wide. At 0.08 the x half-size stays 0.08
			 // while the y half-size is 0.08/1.3 ≈ 0.0615; for angled bullets these are 0.12 and ≈
			 // 0.0923.
			 if(!(	pos_enemy.y<=0
					||pos_enemy.y>=1
					||point_x<=-train1_size
				||point_x>=train1_size
				||point_y<=-train1_size/1.3f
				||point_y>=train1_size/1.3f))
				 {
 
				 curr_train1_script=(train1_script)curr_obj.GetComponent("train1_script");
				 curr_train1_script.hp=curr_train1_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}

		foreach (GameObject cr_ob in all_train2)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 if(!(curr_obj.transform.position.z<=my_camera.transform.position.z))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(	pos_enemy.y<=0
					||pos_enemy.y>=1
					||point_x<=-train2_size
				||point_x>=train2_size
				||point_y<=-train2_size/1.3f
				||point_y>=train2_size/1.3f))
				 {
 
				 curr_train2_script=(train2_script)curr_obj.GetComponent("train2_script");
				 curr_train2_script.hp=curr_train2_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}

		foreach (GameObject cr_ob in all_booth)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 if(!(curr_obj.transform.position.z<=my_camera.transform.position.z))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(	pos_enemy.y<=0
					||pos_enemy.y>=1
					||point_x<=-booth_size
				||point_x>=booth_size
				||point_y<=-booth_size
				||point_y>=booth_size))
				 {
 
				 curr_booth_script=(booth_script)curr_obj.GetComponent("booth_script");
				 curr_booth_script.hp=curr_booth_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}

		foreach (GameObject cr_ob in all_boss5_core)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 if(!(curr_obj.transform.position.z<=my_camera.transform.position.z))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(	pos_enemy.y<=0
					||pos_enemy.y>=1
					||point_x<=-boss5_core_size
				||point_x>=boss5_core_size
				||point_y<=-boss5_core_size
				||point_y>=boss5_core_size))
				 {
 
				 curr_boss5_core_script=(boss5_core_script)curr_obj.GetComponent("boss5_core_script");
				 curr_boss5_core_script.hp=curr_boss5_core_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}

		foreach (GameObject cr_ob in all_kosmo)
		{
			 curr_obj=cr_ob;
			
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+450))
			 if(!(curr_obj.transform.position.z<=my_camera.transform.position.z))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;
			 
			 if(!(	pos_enemy.y<=0
					||pos_enemy.y>=1
					||point_x<=-kosmo_size
				||point_x>=kosmo_size
				||point_y<=-kosmo_size
				||point_y>=kosmo_size))
				 {
 
				 curr_kosmo_script=(kosmo_script)curr_obj.GetComponent("kosmo_script");
				 curr_kosmo_script.hp=curr_kosmo_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}
		
		
		foreach (GameObject cr_ob in all_boss4)
		{
			 curr_obj=cr_ob;
			
			 // boss4 is tested up to 600 ahead of the camera instead of 450.
			 if(curr_obj!=null)
			 if(!(curr_obj.transform.position.z>=my_camera.transform.position.z+600))
			 if(!(curr_obj.transform.position.z<=my_camera.transform.position.z))
			 {
				pos_enemy=my_camera.camera.WorldToViewportPoint(curr_obj.transform.position);
				
				point_x=pos_enemy.x-pos_bullet.x;
				point_y=pos_enemy.y-pos_bullet.y;

			// Unlike the other loops, this fetches the script before the box test, because its
			// mode fields set the box height. A boss4-tagged object without boss4_script therefore
			// throws here even on a miss.
			curr_boss4_script=(boss4_script)curr_obj.GetComponent("boss4_script");
			
			float plus_z_for_boss4=0;
			// When mode is 1 and mode1_z is 2, the y half-size triples: 0.08 becomes 0.24, or 0.36
			// for angled bullets. Otherwise the factor 1 leaves it at boss4_size.
			if(curr_boss4_script.mode==1&&curr_boss4_script.mode1_z==2)
				plus_z_for_boss4=3;
			else
			     plus_z_for_boss4=1;
				
			 // boss4 accepts a projected y up to 1.5 instead of 1, so it can still be hit while up
			 // to half a view height above the top edge.
			 if(!(	pos_enemy.y<=0
					||pos_enemy.y>=1.5f
					||point_x<=-boss4_size
				||point_x>=boss4_size
				||point_y<=-boss4_size*plus_z_for_boss4
				||point_y>=boss4_size*plus_z_for_boss4))
				 { 
				 // Reuses the script fetched before the test, with no second lookup.
				 curr_boss4_script.hp=curr_boss4_script.hp-1;
				 my_gg_script.money+=2;
				   
				Destroy(gameObject);		
				 }
			 }
		
		}
		
		}
		
	}

	/// <summary>
	/// Disabling the component stops Update, so the bullet freezes in place. It stops accelerating
	/// and runs no hit tests or despawn checks until play re-enables it.
	/// </summary>
	public virtual void pause() { enabled = false; }
	/// <summary>
	/// Re-enabling resumes with the stored speed and counters, so movement and the hit-test rhythm
	/// continue from where they stopped.
	/// </summary>
	public virtual void play() { enabled = true; }
}
