/*
 * Drops the current helicopter's bomb on a double tap inside a centred area covering 90% of the
 * screen, or at once on a left click with no touches. double_touch acts as a decaying counter.
 * Each counted tap adds 13 and it loses 1 per frame, and a bomb is dropped when it exceeds 15.
 * Each bomb costs one bomb_level and adds 1 to the "bomb_count" string in PlayerPrefs. In the
 * Windows editor, holding the left mouse button also sets the gg object's activate_fire to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class fire_button_script : MonoBehaviour
{
    public Texture2D image;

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

    public int double_touch;

    public GameObject bomb1;

    public GameObject bomb2;

    public GameObject bomb3;

    private int one_gg_load;

    private int step;

    private int touch_count;

    private int touch_block;

    public virtual void Start()
    {
        // The tap area is 90% of each screen side, centred. The mask equals it, so the cut blocks
        // below change nothing.
        width = Screen.width * 0.9f;
        height = Screen.height * 0.9f;
        x = (Screen.width - width) / 2;
        y = (Screen.height - height) / 2;
        mask_width = width;
        mask_height = height;
        mask_x = x;
        mask_y = y;
        if (mask_width != width)
        {
            float cut = mask_width - width;
            mask_x = mask_x - cut / 2;
        }
        if (mask_height != height)
        {
            float cut = mask_height - height;
            mask_y = mask_y - cut / 2;
        }
    }

    public virtual void Update()
    {
        if (one_gg_load == 0)
        {
            one_gg_load = 1;
            my_gg = GameObject.Find("gg");
            my_gg_script = (gg_script)my_gg.GetComponent("gg_script");
        }
        int i;
        // touch_block allows only one began-touch per frame to count, even if several fingers land
        // together.
        touch_block = 0;
        for (i = 0; i < Input.touchCount; i++)
        {
            touch_x = Input.GetTouch(i).position.x;
            // Y is flipped to the top-left origin that the mask rect uses.
            touch_y = Screen.height - Input.GetTouch(i).position.y;
            if (!(touch_x <= mask_x))
            {
                if (!(touch_x >= mask_x + mask_width))
                {
                    if (!(touch_y <= mask_y))
                    {
                        if (!(touch_y >= mask_y + mask_height))
                        {
                            if (Input.GetTouch(i).phase == TouchPhase.Began)
                            {
                                if (touch_block == 0)
                                {
                                    touch_block = 1;
                                    // After a first tap the counter reads 13 and then 12 after the
                                    // decay. A tap four frames later finds 9, adds 13 to reach 22,
                                    // and fires. A tap eleven frames later finds 2, reaches 15,
                                    // and does not fire.
                                    if (double_touch < 16)
                                        double_touch += 13;
                                    touch_count++;
                                }
                            }
                        }
                    }
                }
            }
        }
        // A mouse click sets 16, already above the threshold, so one click fires immediately.
        if (Input.GetMouseButtonDown(0) && Input.touchCount == 0)
        {
            double_touch = 16;
        }
        // Firing resets the counter to 0, so a third quick tap begins a new pair.
        if (double_touch > 15)
        {
            double_touch = 0;
            // With bomb_level at 0 the double tap is used up and nothing spawns.
            if (my_gg_script.bomb_level > 0)
            {
                if (my_gg_script.curr_helicopter == 1)
                {
                    UnityEngine.Object.Instantiate(bomb1, my_gg.transform.position, my_gg.transform.rotation);
                    my_gg_script.bomb_level = my_gg_script.bomb_level - 1;
                    // bomb_count is stored as a string. float.Parse needs the key to already hold
                    // a number.
                    PlayerPrefs.SetString("bomb_count", (float.Parse(PlayerPrefs.GetString("bomb_count")) + 1).ToString());
                    print(PlayerPrefs.GetString("bomb_count"));
                }
                if (my_gg_script.curr_helicopter == 2)
                {
                    // Helicopter 2 and 3 bombs allow one live clone at a time, found by name.
                    // Helicopter 1 has no such limit.
                    if (GameObject.Find("bomb2(Clone)") == null)
                    {
                        UnityEngine.Object.Instantiate(bomb2, my_gg.transform.position, my_gg.transform.rotation);
                        my_gg_script.bomb_level = my_gg_script.bomb_level - 1;
                        PlayerPrefs.SetString("bomb_count", (float.Parse(PlayerPrefs.GetString("bomb_count")) + 1).ToString());
                        print(PlayerPrefs.GetString("bomb_count"));
                    }
                }
                if (my_gg_script.curr_helicopter == 3)
                {
                    if (GameObject.Find("bomb3(Clone)") == null)
                    {
                        UnityEngine.Object.Instantiate(bomb3, my_gg.transform.position, my_gg.transform.rotation);
                        my_gg_script.bomb_level = my_gg_script.bomb_level - 1;
                        PlayerPrefs.SetString("bomb_count", (float.Parse(PlayerPrefs.GetString("bomb_count")) + 1).ToString());
                        print(PlayerPrefs.GetString("bomb_count"));
                    }
                }
            }
        }
        // This per-frame decay sets how short the window for the second tap is.
        if (double_touch > 0)
        {
            double_touch--;
        }
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            if (Input.GetMouseButton(0))
            {
                // activate_fire is only ever set to 1 here.
                my_gg_script.activate_fire = 1;
            }
        }
    }

    public virtual void OnGUI()
    {
    }

    public virtual void pause()
    {
        enabled = false;
    }

    public virtual void play()
    {
        enabled = true;
    }

    public fire_button_script()
    {
    }
}
