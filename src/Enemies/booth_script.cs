/*
 * Enemy kind that only inherits enemy_script; Levels gives it hp 10.
 */
using System;

[Serializable]
public class booth_script : enemy_script
{
}
