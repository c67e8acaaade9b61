/*
 * Enemy kind using only enemy_script's behaviour; it has hp 10.
 */
using System;

[Serializable]
public class mig29_script : enemy_script
{
}
