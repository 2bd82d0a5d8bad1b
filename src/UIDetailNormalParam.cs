/*
 * Holds which window asked for equipment details, the equipment type and the type ID, all set once
 * in the constructor.
 */
using UnityEngine;

public class UIDetailNormalParam {
    public WhichCallEquip WitchWindowCall;
    public EquipType equipType;
    public int typeID;

    public UIDetailNormalParam(WhichCallEquip _WitchWindowCall, EquipType _equipType, int _typeID) {
        this.WitchWindowCall = _WitchWindowCall;
        this.equipType = _equipType;
        this.typeID = _typeID;
    }
}
