/*
 * Seven tip buttons numbered 0 to 6, with Cancel at 0 as the default.
 */
using UnityEngine;

 public enum TipButtonType
{
    Cancel,
    Ok,
    TryAgain,
    Shop,
    Upgrade,
    Collect,
    UnmandatoryUpdates,
}
