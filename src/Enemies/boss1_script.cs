/*
 * Boss enemy kind; Levels gives it hp 50 and enemy bullets.
 */
using System;

[Serializable]
public class boss1_script : enemy_script
{
}
