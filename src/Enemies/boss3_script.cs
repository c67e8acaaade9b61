/*
 * Boss enemy kind with hp 50 from Levels, listed among the shooters.
 */
using System;

[Serializable]
public class boss3_script : enemy_script
{
}
