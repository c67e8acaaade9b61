/*
 * Enemy kind named mig29_2 in Levels; it has no bullet.
 */
using System;

[Serializable]
public class mig29_2_script : enemy_script
{
}
