/*
 * Enemy kind that Levels leaves unarmed, with hp 10.
 */
using System;

[Serializable]
public class stealth_script : enemy_script
{
}
