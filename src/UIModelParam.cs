using System.Collections.Generic;
using UnityEngine;

public class UIModelParam
{
    public UIModelKind uiModelKind;
    public int width; //模型截图宽度
    public int height; //模型截图高度
    /// <summary>
    /// Frames only part of the model; meant for small models such as weapons.
    /// </summary>
    public bool isshowAll; // 将模型局部化 只有比较小的模型 才能用到 比如说武器 图腾
    public int bowTypeId = 0; // 用来设置弓箭的类型

    public Dictionary<EquipType, int> equipIndexs = new Dictionary<EquipType, int>();
    /// <summary>
    /// Marks equipment that is displayed in the left hand.
    /// </summary>
    public Dictionary<EquipType, bool> isSpecialEquip = new Dictionary<EquipType, bool>();//是否特殊处理，装备显示在左手上
}
