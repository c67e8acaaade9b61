/*
 * Enemy kind with inherited behaviour only; it is not a shooter.
 */
using System;

[Serializable]
public class f111_script : enemy_script
{
}
