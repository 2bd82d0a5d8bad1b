/*
 * Plain data holders for trade display. A ShowTradeTable records a trade's time, event type and
 * background height, and groups its ShowTradeItem entries, each giving the cards gained plus a sub
 * type, id and count.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// item交易显示内容
/// </summary>
public class ShowTradeItem
{
    //交易可获得的卡片量
    public int trade_cost_get;

    public int sub_type;        //交易子类型
    public int sub_id;          //交易子类型id
    public int sub_num;         //交易子类型数量

    public bool isBigType;      //大类型交易获得道具

    public ShowTradeItem(int _trade_cost_get, int _sub_type, int _sub_id, int _sub_num, bool _isBigType = false)
    {
        trade_cost_get = _trade_cost_get;
        sub_type = _sub_type;
        sub_id = _sub_id;
        sub_num = _sub_num;

        isBigType = _isBigType;
    }
}

/// <summary>
/// item交易显示条堆栈
/// </summary>
public class ShowTradeTable
{
    //交易时间
    public long time_mil;
    //交易事件
    public int trade_event;                 //交易事件类型

    public int ItemBgHeight;                 //item背景Y大小

    public List<ShowTradeItem> sub_items;   //item交易显示内容队列
    /// <summary>
    /// The item list defaults to null rather than an empty list, so readers of sub_items must
    /// handle null.
    /// </summary>
    public ShowTradeTable(long _time_mil, int _trade_event, int _itemBgHeight, List<ShowTradeItem> _sub_items = null)
    {
        time_mil = _time_mil;
        trade_event = _trade_event;
        ItemBgHeight = _itemBgHeight;
        sub_items = _sub_items;
    }
}
