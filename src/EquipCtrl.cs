/*
 * Stores a player's equipment ids, one for each EquipType slot except none. Ids can be set one
 * slot at a time by type, overwritten all at once from another EquipIds, or compared slot by slot.
 */
using UnityEngine;
using DG.Tweening;

public enum EquipType
{
	none,
	bow,
	arrow,
	arm,
	sight,
	stabilizer,
}
public class EquipIds
{
	public int bowId;
	public int arrowId;
	public int armId;
	public int sightId;
	public int stabilizerId;

	public EquipIds()
    {

    }

	public EquipIds(int _bowId, int _arrowId, int _armId, int _sightId, int _stabilizerId)
    {
		bowId = _bowId;
		arrowId = _arrowId;
		armId = _armId;
		sightId = _sightId;
		stabilizerId = _stabilizerId;
    }



	/// <summary>
	/// 由服务器返回的数据更新本地Id；
	/// </summary>
	public void UpdateEquipID(EquipType equipType, int ID)
	{
		// EquipType.none matches no case, so passing it leaves every id unchanged.
		switch(equipType)
        {
		case EquipType.arm:
			armId = ID;
			break;
		case EquipType.arrow:
			arrowId = ID;
			break;
		case EquipType.bow:
			bowId = ID;
			break;
		case EquipType.sight:
			sightId = ID;
			break;
		case EquipType.stabilizer:
			stabilizerId = ID;
			break;
		}
	}

	public void UpdateEquipIDs(EquipIds equipIds)
    {
		// Copies the five int values rather than keeping the argument, so later changes to
		// equipIds do not reach this instance.
		bowId = equipIds.bowId;
		arrowId = equipIds.arrowId;
		armId = equipIds.armId;
		sightId = equipIds.sightId;
		stabilizerId = equipIds.stabilizerId;
	}




	/// <summary>
	/// Returns false at the first slot whose ids differ, and true only when all five match.
	/// </summary>
	public static bool IsSameEquips(EquipIds equipIds1, EquipIds equipIds2)
	{
		if (equipIds1.armId != equipIds2.armId)
			return false;

		if (equipIds1.arrowId != equipIds2.arrowId)
			return false;

		if (equipIds1.bowId != equipIds2.bowId)
			return false;

		if (equipIds1.sightId != equipIds2.sightId)
			return false;

		if (equipIds1.stabilizerId != equipIds2.stabilizerId)
			return false;

		return true;
	}


}
