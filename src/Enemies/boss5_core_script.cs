/*
 * Its name starts with boss, so Levels gives it hp 50.
 */
using System;

[Serializable]
public class boss5_core_script : enemy_script
{
}
