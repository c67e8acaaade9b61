/*
 * Enemy kind with enemy_script's behaviour; Levels gives it no bullet.
 */
using System;

[Serializable]
public class bronco_script : enemy_script
{
}
