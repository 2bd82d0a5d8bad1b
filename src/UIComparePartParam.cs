/*
 * Carries an equip type, a type id and a WhichCallEquip value, each set once by the constructor.
 */
using UnityEngine;


public class UIComparePartParam
{
	public WhichCallEquip whichCallEquip;
	public EquipType equipType;
	public int typeID;
	
	public UIComparePartParam(EquipType _equipType, int _typeID, WhichCallEquip _whichCallEquip)
	{
		equipType = _equipType;
		typeID = _typeID;
		whichCallEquip = _whichCallEquip;
	}
}
