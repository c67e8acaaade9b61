/*
 * Enemy kind with no bullet, so it never fires.
 */
using System;

[Serializable]
public class ling_script : enemy_script
{
}
