/*
 * Two plain data holders for the equipment screens: EquipOperate records one equipment request
 * (equipment type, typeID, operation code and option index), and UIDetailArrowParam carries the
 * caller, typeID and an extra ID into the arrow detail panel.
 */
using UnityEngine;


public class EquipOperate
{
	public EquipType equipType;
	public int typeID;
	public int OperateType;
	public int OperateIndex;
	public EquipOperate(EquipType equipType, int _typeID, int _OperateType, int _OperateIndex)
	{
		this.equipType = equipType;
		typeID = _typeID;
		OperateType = _OperateType;
		OperateIndex = _OperateIndex;
	}

}


public class UIDetailArrowParam
{
	public WhichCallEquip WitchWindowCall;
	public int typeID;
	public int otherID;
	public UIDetailArrowParam(WhichCallEquip _WitchWindowCall, int _typeID, int _otherID)
	{
		WitchWindowCall = _WitchWindowCall;
		typeID = _typeID;
		otherID = _otherID;
	}
}
