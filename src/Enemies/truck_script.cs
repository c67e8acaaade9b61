/*
 * Enemy kind that Levels places with hp 10 and no bullet.
 */
using System;

[Serializable]
public class truck_script : enemy_script
{
}
