/*
 * Enemy kind with enemy_script's behaviour and no bullet.
 */
using System;

[Serializable]
public class tank2_script : enemy_script
{
}
