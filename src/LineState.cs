/*
 * Two line states: MyLine at 0 is the default, and OppLine is 1.
 */
using UnityEngine;

public enum LineState
{
    MyLine,
    OppLine,
 }
