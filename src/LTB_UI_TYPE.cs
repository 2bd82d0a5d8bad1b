/*
 * UI type codes jump: 0 and 1, then 5 through 8, then 102 on its own.
 */
using UnityEngine;

public enum LTB_UI_TYPE
{
    normal_type_cash,
    normal_type_gem,

    special_test_type = 5,
    special_equip_type,
    special_challenge_type,
    special_equip2_type,

    special_challenge_newType = 102,
}
