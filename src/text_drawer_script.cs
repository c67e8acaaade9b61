/*
 * Draws text as a row of character images: each character's index in all_char picks its image from
 * all_char_image, placed char_space_w apart starting from x, y. GUI.depth -1 draws it above GUI at
 * depth 0 and higher.
 */
using System;
using UnityEngine;

[Serializable]
public class text_drawer_script : MonoBehaviour
{
    public float x;

    public float y;

    public float char_space_w;

    public float char_width;

    public float char_height;

    public string text = string.Empty;

    public string all_char = "0123456789$*";

    public Texture2D[] all_char_image = new Texture2D[12];

    // One character image at a time; a character without an image leaves a gap.
    public virtual void OnGUI()
    {
        GUI.depth = -1;
        for (int i = 0; i < text.Length; i++)
        {
            int index = all_char.IndexOf(text[i]);
            if (index != -1)
                GUI.DrawTexture(new Rect(x + i * char_space_w, y, char_width, char_height), all_char_image[index]);
        }
    }
}
