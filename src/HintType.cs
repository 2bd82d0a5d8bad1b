/*
 * Six hint kinds numbered 0 to 5, with LinkAccount at 0 as the default.
 */
using UnityEngine;

public enum HintType
{
    LinkAccount,
    GetCode,
    RecoverAccount,
    TimeOut,
    IsGuestLongin,
    IsFaceBookLongin,
}
