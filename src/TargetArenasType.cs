/*
 * Arena targets take explicit values in steps of ten from 0 to 40, with ani_bird_01 at 0 as the
 * default.
 */
using UnityEngine;

public enum TargetArenasType
{
    ani_bird_01 = 0,
    ani_lion_01 = 10,
    ani_squirrel = 20,
    ani_rhinoceros_01 = 30,
    ani_goat_01 = 40,
}
