/*
 * Enemy kind listed among the shooters, so it fires enemy bullets.
 */
using System;

[Serializable]
public class kosmo_script : enemy_script
{
}
