/*
 * Enemy kind using enemy_script unchanged; it never fires.
 */
using System;

[Serializable]
public class train1_script : enemy_script
{
}
