/*
 * Boss enemy kind; Levels adds a lazer child with a sphere collider.
 */
using System;

[Serializable]
public class boss2_script : enemy_script
{
}
