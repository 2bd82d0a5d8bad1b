/*
 * Keeps the player's latest login and logout times and an online-state code, overwriting each only
 * when the incoming CCPlayerStateData carries it.
 */
using UnityEngine;
using UnityEngine.Events;

using com.simple.proto;

public class PlayerStateData
{
    public long nearest_login_time_mil = 0L;
    public long nearest_unlogin_time_mil = 0L;

    int cur_online_state = 0;

    public PlayerStateData()
    {
    }


    public void Update(CCPlayerStateData data)
    {
        if (data.HasNearestLoginTimeMil)
        {
            nearest_login_time_mil = data.NearestLoginTimeMil;
        }
        if (data.HasNearestUnloginTimeMil)
        {
            nearest_unlogin_time_mil = data.NearestUnloginTimeMil;
        }
        if (data.HasCurOnlineState)
        {
            cur_online_state = data.CurOnlineState;
        }
    }
}
