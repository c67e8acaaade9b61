/*
 * Enemy kind with inherited behaviour only and no bullet.
 */
using System;

[Serializable]
public class train2_script : enemy_script
{
}
