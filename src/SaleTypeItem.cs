/*
 * Holds the state of one limited-time sale package: a state code, an unlock id, a shown flag,
 * unlock and cooldown start times and durations in milliseconds, and a package type. A
 * SaleTypeItem is built either from a LimitedTimeBuyItem, taking one unlock id from its list, or
 * field by field. OnSaleShowData pairs such an item with a WhichCallFrom value.
 */
#pragma warning disable 169
using System;
using UnityEngine;

public class OnSaleShowData
{
    public SaleTypeItem saleTypeItem;
    public WhichCallFrom whichCallFrom;

    public OnSaleShowData(SaleTypeItem _saleTypeItem, WhichCallFrom _whichCallFrom)
    {
        saleTypeItem = _saleTypeItem;
        whichCallFrom = _whichCallFrom;
    }
}
public class SaleTypeItem
{ 
    /// <summary>
    /// Starts at -1; neither constructor assigns it.
    /// </summary>
    public int SpecialEquipTypeID = -1;
    public int pack_state;
    public int pack_unloc_id;
    public bool pack_unloc_has_show;
    public long pack_unlock_start_time_mil;
    public long pack_unlock_duration_time_mil;
    public long pack_cooldown_start_time_mil;
    public long pack_cooldown_duration_time_mil;
    public LimitedTimeBuyCtrl.PackageType PackageType;
    /// <summary>
    /// Copies the timing fields from the LimitedTimeBuyItem but leaves pack_unloc_has_show false,
    /// because that value is not read from the source item.
    /// </summary>
    public SaleTypeItem(int index, LimitedTimeBuyItem limitedTimeBuyItem, LimitedTimeBuyCtrl.PackageType _PackageType)
    {
        pack_state = limitedTimeBuyItem.pack_state;
        // Keeps index if the item lists it, otherwise falls back to the first listed id: with ids
        // {4, 7}, index 7 gives 7 and index 2 gives 4. The fallback needs the list to have at
        // least one entry.
        if (limitedTimeBuyItem.pack_unloc_ids.Contains(index))
            pack_unloc_id = index;
        else
            pack_unloc_id = limitedTimeBuyItem.pack_unloc_ids[0];
        pack_unlock_start_time_mil = limitedTimeBuyItem.pack_unlock_start_time_mil;
        pack_unlock_duration_time_mil = limitedTimeBuyItem.pack_unlock_duration_time_mil;
        pack_cooldown_start_time_mil = limitedTimeBuyItem.pack_cooldown_start_time_mil;
        pack_cooldown_duration_time_mil = limitedTimeBuyItem.pack_cooldown_duration_time_mil;
        PackageType = _PackageType;
    }
    /// <summary>
    /// Assigns every field exactly as passed, including the shown flag.
    /// </summary>
    public SaleTypeItem(int _pack_state, int _pack_unloc_id, bool _pack_unloc_has_show, long _pack_unlock_start_time_mil, long _pack_unlock_duration_time_mil, long _pack_cooldown_start_time_mil, long _pack_cooldown_duration_time_mil, LimitedTimeBuyCtrl.PackageType _PackageType)
    {
        pack_state = _pack_state;
        pack_unloc_id = _pack_unloc_id;
        pack_unloc_has_show = _pack_unloc_has_show;
        pack_unlock_start_time_mil = _pack_unlock_start_time_mil;
        pack_unlock_duration_time_mil = _pack_unlock_duration_time_mil;
        pack_cooldown_start_time_mil = _pack_cooldown_start_time_mil;
        pack_cooldown_duration_time_mil = _pack_cooldown_duration_time_mil;
        PackageType = _PackageType;
    }
}
