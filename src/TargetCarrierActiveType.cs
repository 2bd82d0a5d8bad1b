using UnityEngine;

/// <summary>
/// Implicit values 0 to 2 in declared order.
/// </summary>
public enum TargetCarrierActiveType
{
    AppearEnfore_DisappearEnforce, //shake appear & shake disappear
    AppearAni_DisappearEnforce,//animation appear & shake disappear
    AppearNone_DisappearAni,//animation disappear

}
