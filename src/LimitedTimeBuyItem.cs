/*
 * Keeps the client copy of one limited-time pack offer: a state code, unlock ids, a shown flag and
 * two millisecond start/duration pairs. Update merges a server message into it. The two query
 * methods test whether server time is still before the unlock window end, which is start plus
 * duration.
 */
using System;
using System.Collections.Generic;

public class LimitedTimeBuyItem
{
    public int pack_state;
    public bool pack_unloc_has_show;
    public Int64 pack_unlock_start_time_mil;
    public Int64 pack_unlock_duration_time_mil;
    public Int64 pack_cooldown_start_time_mil;
    public Int64 pack_cooldown_duration_time_mil;
    public List<int> pack_unloc_ids;

    public LimitedTimeBuyItem()
    {
        pack_unloc_ids = new List<int>();
    }

    /// <summary>
    /// Stores the given list instance itself, not a copy, so later Update calls clear and refill
    /// the caller's list.
    /// </summary>
    public LimitedTimeBuyItem(int _pack_state, List<int> _pack_unloc_ids, bool _pack_unloc_has_show, Int64 _pack_unlock_start_time_mil, Int64 _pack_unlock_duration_time_mil, Int64 _pack_cooldown_start_time_mil, Int64 _pack_cooldown_duration_time_mil)
    {
        pack_state = _pack_state;
        pack_unloc_ids = _pack_unloc_ids;
        pack_unloc_has_show = _pack_unloc_has_show;
        pack_unlock_start_time_mil = _pack_unlock_start_time_mil;
        pack_unlock_duration_time_mil = _pack_unlock_duration_time_mil;
        pack_cooldown_start_time_mil = _pack_cooldown_start_time_mil;
        pack_cooldown_duration_time_mil = _pack_cooldown_duration_time_mil;
    }

    /// <summary>
    /// Scalar fields change only when the message marks them present, so absent ones keep their old
    /// values. The id list is always cleared and rebuilt, so it ends empty when the message carries
    /// no ids.
    /// </summary>
    public void Update(com.simple.proto.CCLimitedTimeBuyItem data)
    {
        if (data.HasPackState)
        {
            pack_state = data.PackState;
        }
        pack_unloc_ids.Clear();
        for (int i = 0; i < data.PackUnlocIdsCount; i++)
        {
            this.pack_unloc_ids.Add(data.PackUnlocIdsList[i]);
        }
        if (data.HasPackUnlocHasShow)
        {
            this.pack_unloc_has_show = data.PackUnlocHasShow;
        }
        if (data.HasPackUnlockStartTimeMil)
        {
            pack_unlock_start_time_mil = data.PackUnlockStartTimeMil;
        }
        if (data.HasPackUnlockDurationTimeMil)
        {
            pack_unlock_duration_time_mil = data.PackUnlockDurationTimeMil;
        }
        if (data.HasPackCooldownStartTimeMil)
        {
            pack_cooldown_start_time_mil = data.PackCooldownStartTimeMil;
        }
        if (data.HasPackCooldownDurationTimeMil)
        {
            pack_cooldown_duration_time_mil = data.PackCooldownDurationTimeMil;
        }
    }

    public bool HasUnshowPackage()
    {
        // True while the state is 1, the unlock is unshown and the window is open; with start
        // 1,000,000 and duration 3,600,000 it holds until server time reaches 4,600,000.
        return pack_state == 1 && !pack_unloc_has_show && TimeManager.GetServeTimeMil() < pack_unlock_start_time_mil + pack_unlock_duration_time_mil;
    }

    /// <summary>
    /// After this, HasUnshowPackage stays false until an Update brings a false flag.
    /// </summary>
    public void SetHasShown()
    {
        pack_unloc_has_show = true;
    }

    public bool HasPackage()
    {
        // Unlike HasUnshowPackage this ignores the shown flag, but it also needs at least one
        // unlock id.
        return pack_state == 1 && TimeManager.GetServeTimeMil() < pack_unlock_start_time_mil + pack_unlock_duration_time_mil && pack_unloc_ids.Count > 0;
    }
}
