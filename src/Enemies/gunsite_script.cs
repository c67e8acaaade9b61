/*
 * Enemy kind that Levels arms with enemy bullets, with hp 10.
 */
using System;

[Serializable]
public class gunsite_script : enemy_script
{
}
