/*
 * Two setting kinds: SecureAccount at 0 is the default, and Recover is 1.
 */
using UnityEngine;

public enum SettingType
{
    SecureAccount,
    Recover
}
