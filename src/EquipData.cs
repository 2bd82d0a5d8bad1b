/*
 * Holds the player's equipment: which item of each kind is in use and, per equipment type, either
 * the arrows owned with their count or the level and card count of other gear. UpdateData rebuilds
 * every list from the server message, while UpdateEquipCurArrowId and UpdateEquipArrowNum change
 * local state between messages. Item ids are derived from type and level through EquipLoader
 * statistics. The per-kind loaders map equipped ids back to types, which IsEquiped compares.
 */
using System;
using System.Collections.Generic;
using com.simple.proto;

/// <summary>
/// An owned arrow type with its count. Arrows carry no level, so ID returns the type's start id.
/// </summary>
public class EquipArrow
{
    public int type;

    public int number;

    public EquipArrow()
    { }

    public EquipArrow(int _type,int _number)
    {
        this.type = _type;
        this.number = _number;
    }

    public EquipArrow(CCEquipArrow equip)
    {
        type = equip.Type;
        number = equip.Number;
    }

    public int ID()
    {
        return EquipLoader.GetEquipStatistics(type).start_id;
    }
}

/// <summary>
/// A non-arrow item type with its upgrade level and spare card count.
/// </summary>
public class EquipOthers
{
    public int type;

    public int level;

    public int owned_card;

    public EquipOthers()
    { }

    public EquipOthers(CCEquipOthers equip)
    {
        type = equip.Type;
        level = equip.Level;
        owned_card = equip.OwnedCard;
    }

    /// <summary>
    /// The id is the type's start id plus level minus one: start id 300 at level 3 gives 302. It
    /// returns -1 when the type has no statistics.
    /// </summary>
    public int ID()
    {
        if (EquipLoader.GetEquipStatistics(type) == null)
        {
            return -1;
        }
        return EquipLoader.GetEquipStatistics(type).start_id + level - 1;
    }

    /// <summary>
    /// An item counts as owned when its id is 0, when it has any spare card, or when its level is
    /// above 1.
    /// </summary>
    public bool IsOwned(int typeID)
    {
        int ID = this.ID();
        if (ID == 0)
        {
            return true;
        }
        if (owned_card > 0)
        {
            return true;
        }
        if (level > 1)
        {
            return true;
        }
        return false;
    }
}

public class EquipData
{
    public int bow_id;

    public int arrow_id;

    public int arm_id;

    public int sight_id;

    public int stabilizer_id;

    public List<EquipArrow> equip_arrow = new List<EquipArrow>();

    public List<EquipOthers> equip_arm = new List<EquipOthers>();

    public List<EquipOthers> equip_bow = new List<EquipOthers>();

    public List<EquipOthers> equip_sight = new List<EquipOthers>();

    public List<EquipOthers> equip_stabilizer = new List<EquipOthers>();

    public EquipData() { }

    public void UpdateData(CCEquipData data)
    {
        if (data.HasBowId)
        {
            bow_id = data.BowId;
        }

        if (data.HasArmId)
        {
            arm_id = data.ArmId;
        }

        if (data.HasArrowId)
        {
            arrow_id = data.ArrowId;
        }

        if (data.HasSightId)
        {
            sight_id = data.SightId;
        }

        if (data.HasStabilizerId)
        {
            stabilizer_id = data.StabilizerId;
        }

        // Each list is cleared and refilled from the message, so items absent from it are dropped.
        // The equipped ids above change only when their fields are present.
        equip_arm.Clear();
        for (int i = 0; i < data.EquipArmList.Count; i++)
        {
            equip_arm.Add(new EquipOthers(data.EquipArmList[i]));
        }


        equip_arrow.Clear();
        for (int i = 0; i < data.EquipArrowList.Count; i++)
        {
            equip_arrow.Add(new EquipArrow(data.EquipArrowList[i]));
        }

        equip_bow.Clear();
        for (int i = 0; i < data.EquipBowList.Count; i++)
        {
            equip_bow.Add(new EquipOthers(data.EquipBowList[i]));
        }
        equip_sight.Clear();
        for (int i = 0; i < data.EquipSightList.Count; i++)
        {
            equip_sight.Add(new EquipOthers(data.EquipSightList[i]));
        }
        equip_stabilizer.Clear();
        for (int i = 0; i < data.EquipStabilizerList.Count; i++)
        {
            equip_stabilizer.Add(new EquipOthers(data.EquipStabilizerList[i]));
        }
    }

    /// <summary>
    /// 客户端主动修改当前使用的箭id，之后在发送切换当前使用的箭协议到服务器端
    /// </summary>
    /// <param name="CurArrowId"></param>
    public void UpdateEquipCurArrowId(int CurArrowId)
    {
        this.arrow_id = CurArrowId;
    }

    /// <summary>
    /// 箭的数量更新，由消息中心派发
    /// </summary>
    /// <param name="ArrowId"></param>
    /// <param name="ArrowNum"></param>
    public void UpdateEquipArrowNum(int ArrowId, int ArrowNum)
    {
        // An id of 0 is ignored.
        if (ArrowId == 0)
        {
            return;
        }

        // Matching uses EquipArrow.ID, which is the type's start id, so only a start id finds an
        // existing record. Any other id falls through to the config lookup below.
        EquipArrow arrow = GetEquipArrowItemById(ArrowId);

        if (null == arrow)
        {
            //不存在箭的记录，要看箭的类型列表里面有没有对应id的品阶
            if (!EquipArrowsLoader.GetArrowsKindIDs().Contains(ArrowId))
            {
                return;
            }

            // A new record takes its type from the arrow config row for this id.
            int type = EquipArrowsLoader.GetEquipArrowsOriData(ArrowId).type;

            arrow = new EquipArrow(type, ArrowNum);
        }
        else
        {
            arrow.number = ArrowNum;
        }

        // Replaces the first record of the same type, or appends one when none exists, so this
        // method never adds a second record for a type.
        bool flag = false;
        for (int i = 0; i < equip_arrow.Count; i++)
        {
            if (arrow.type == equip_arrow[i].type)
            {
                equip_arrow[i] = arrow;
                flag = true;
                break;
            }
        }
        if (!flag)
        {
            equip_arrow.Add(arrow);
        }
    }

    /// <summary>
    /// Returns the first item of the given type from the list for that kind. Arrows and unlisted
    /// kinds have no list here and return null.
    /// </summary>
    public EquipOthers GetEquipOthersItem(EquipType quipType, int type)
    {
        List<EquipOthers> list = null;
        switch (quipType)
        {
            case EquipType.arm:
                list = equip_arm;
                break;

            case EquipType.bow:
                list = equip_bow;
                break;

            case EquipType.sight:
                list = equip_sight;
                break;

            case EquipType.stabilizer:
                list = equip_stabilizer;
                break;

            default:
                break;
        }
        if (list == null)
        {
            return null;
        }
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].type == type)
            {
                return list[i];
            }
        }
        return null;
    }

    public EquipArrow GetEquipArrowItemById(int ID)
    {
        for (int i = 0; i < equip_arrow.Count; i++)
        {
            if (ID == equip_arrow[i].ID())
            {
                return equip_arrow[i];
            }
        }
        return null;
    }

    public EquipArrow GetEquipArrowItemByType(int typeId)
    {
        for (int i = 0; i < equip_arrow.Count; i++)
        {
            if (typeId == equip_arrow[i].type)
            {
                return equip_arrow[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Compares the type behind the currently equipped id with typeID.
    /// </summary>
    public bool IsEquiped(EquipType equipType,int typeID)
    {
        return GetEquippedType(equipType) == typeID;
    }

    /// <summary>
    /// 获得装备id
    /// </summary>
    /// <param name="equipType"></param>
    /// <returns></returns>
    public int GetEquippedId(EquipType equipType)
    {
        switch (equipType)
        {
            case EquipType.arrow:
                return arrow_id;
            case EquipType.arm:
                return arm_id;
            case EquipType.bow:
                return bow_id;
            case EquipType.sight:
                return sight_id;
            case EquipType.stabilizer:
                return stabilizer_id;
        }
        return 0;
    }

    /// <summary>
    /// 获取根据装备id获取类型
    /// </summary>
    /// <param name="equipType"></param>
    /// <returns></returns>
    public int GetEquippedType(EquipType equipType)
    {
        // Each branch looks up the config row of the equipped id and returns its type. A kind not
        // listed here returns 0.
        switch (equipType)
        {
            case EquipType.arrow:
                return EquipArrowsLoader.GetEquipArrowsOriData(arrow_id).type;
            case EquipType.arm:
                return EquipArmsLoader.GetEquipArmsOriData(arm_id).type;
            case EquipType.bow:
                return EquipBowsLoader.GetEquipBowsOriData(bow_id).type;
            case EquipType.sight:
                return EquipSightsLoader.GetEquipSightsOriData(sight_id).type;
            case EquipType.stabilizer:
                return EquipStabilizersLoader.GetEquipStabilizersOriData(stabilizer_id).type;
            default:
                break;
        }
        return 0;
    }

}
