using UnityEngine;

/// <summary>
/// Values 0 to 3 are explicit; EquipAll is the default.
/// </summary>
public enum UIModelKind
{
    EquipAll=0,
    EquipA=1,
    EquipB=2,
    EquipHandle=3,
    /// <summary>Every kind (the preview of all the equipment).</summary>
    All=EquipAll,
}
