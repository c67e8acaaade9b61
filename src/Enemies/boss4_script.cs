/*
 * Boss enemy kind with public mode and mode1_z fields; hp 50.
 */
using System;

[Serializable]
public class boss4_script : enemy_script
{
    public int mode;

    public int mode1_z;
}
