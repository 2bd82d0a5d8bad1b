/*
 * Holds the reward slots of one sale layout and hands them out as a list, returning null instead
 * of a missing or empty list.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
public class UI_Sale_Common_Items : MonoBehaviour {

    public List<UI_Sale_Common_Item> childCount = new List< UI_Sale_Common_Item>();

    /// <summary>
    /// 获得所有（一/二/三/四）项奖励的UI，只对special_xxx有效
    /// </summary>
    public List<UI_Sale_Common_Item> GetAllSaleItems()
    {
        if (childCount == null || childCount.Count < 1)
            return null;
        else
            return childCount;
    }
}
