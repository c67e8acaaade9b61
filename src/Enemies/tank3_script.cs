/*
 * Enemy kind, the third tank, unarmed and with hp 10.
 */
using System;

[Serializable]
public class tank3_script : enemy_script
{
}
