/*
 * Two result steps: ShowScore at 0 is the default, and ShowReward is 1.
 */
using UnityEngine;

public enum PanDianResultWindow
{
    ShowScore,
    ShowReward
}
