/*
 * Holds a previous name together with a flag saying whether to show it.
 */
using UnityEngine;

public class ChangeNameVale
{

    public bool Show;
    public string OldName = string.Empty;
    public ChangeNameVale(string _oldName, bool _Show)
    {
        OldName = _oldName;
        Show = _Show;
    }
}
