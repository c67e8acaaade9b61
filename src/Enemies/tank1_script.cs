/*
 * Enemy kind that heads the table and fires enemy bullets.
 */
using System;

[Serializable]
public class tank1_script : enemy_script
{
}
