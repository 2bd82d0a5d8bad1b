/*
 * Holds one UIGuideWindows value, set once through the constructor.
 */
using UnityEngine;
using com.simple.proto;

public class UIGuideParam        
{
    public UIGuideWindows uiGuideWindows;
    public UIGuideParam(UIGuideWindows _uiGuideWindows)
    {
        uiGuideWindows = _uiGuideWindows;
    }
}
