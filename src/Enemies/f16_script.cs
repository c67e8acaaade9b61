/*
 * Enemy kind using enemy_script unchanged; Levels gives it hp 10.
 */
using System;

[Serializable]
public class f16_script : enemy_script
{
}
