/*
 * Keeps two gameplay statistics from the server, a shot count and an average, replacing each only
 * when the CCStatisticData message includes it.
 */
using UnityEngine;
using UnityEngine.Events;

using com.simple.proto;

public class StatisticData
{
    public int shoot_times_except_bingo = 0;
    public float average_rounds = 0;

    public StatisticData()
    {
    }

    public void Update(CCStatisticData data)
    {
        if (data.HasShootTimesExceptBingo)
        {
            shoot_times_except_bingo = data.ShootTimesExceptBingo;
        }
        if (data.HasAverageRounds)
        {
            average_rounds = data.AverageRounds;
        }
    }



}
