/*
 * Holds tunable timings, offsets, scales and end rotations for the coin fly animation, and derives
 * per-coin times from them. Every getter scales its base value by TimeMultiplier. The index
 * staggers coins by adding WaitMoveTime per step. SetTimeMultiplier or SetChestOpenTimeMultiplier
 * must be called before the getters for the change to affect them.
 */
using UnityEngine;


public class Coin_MoveTimeCtrl: MonoInstance<Coin_MoveTimeCtrl>
{
    //元宝金币个数
    public int CoinNum = 1;
    //金币总移动时间
    public float MoveTotal_time = 1.7f;
    //金币单次移动动画总时间
    public float MoveTo_time = 1.5f;
    public float MoveBack_Time = 0.5f;

    public float MoveX = 0.4f;
    public float minY = 0.3f;
    public float maxY = 0.5f;
    public float MoveZ = 2.0f;
    //动画各阶段的缩放
    public float StartScale = 0.2f;
    public float MiddleScale = 1.0f;
    public float EndScale = 0.5f;
    //元宝结束时的旋转角度
    public Vector3 GoldEndRotation = new Vector3(6.0f, 1106.5f, -7.0f);
    public Vector3 DiamEndRotation = new Vector3(6.0f, 1106.5f, -7.0f);
    //元宝移动到最终位置的时间
    public float MoveFirst_Time = 1.2f;
    //元宝动画的等待移动时间，（移动方式为等量）
    public float WaitMoveTime = 0.001f;
    //控制元宝的出现间隔，间隔为等量
    public float waitTime = .025f;
    //宝箱时间倍数
    public float TimeMultiplier = 1.0f;
    //宝箱动画飞行时间倍数
    public float MoveTimeMultiplier = 1.0f;

    public void SetTimeMultiplier(float Value = 1.0f)
    {
        TimeMultiplier = Value;
    }

    //特殊宝箱开启动画移动时间改接口
    public void SetChestOpenTimeMultiplier(float _timeMultiplier = 0.85f, float _moveTimeMultiplier = 1.0f)
    {
        TimeMultiplier = _timeMultiplier;
        MoveTimeMultiplier = _moveTimeMultiplier;
    }

    public float GetWaitMoveTime(int index)
    {
        // The stagger is linear: with the defaults, coin 10 waits 0.001 * 10 * 1 = 0.01 s.
        return WaitMoveTime * index * TimeMultiplier;
    }

    //获取移动到指定位置时间
    public float GetMoveToTime(int index)
    {
        return MoveTo_time * TimeMultiplier + GetWaitMoveTime(index);
    }

    //获取总的时间
    public float GetMoveTotalTime(int index)
    {
        // The to and back parts are already scaled, and the multiplier is applied once more on
        // top. With 0.85 and index 0: (1.275 + 0.425) * 0.85 + 0.2 = 1.645 s. With the defaults it
        // is 2.2 s.
        return (GetMoveToTime(index) + GetMoveBackTime(index)) * TimeMultiplier + 0.2f;
    }

    //获取返回时间
    public float GetMoveBackTime(int index)
    {
        return (MoveBack_Time + GetWaitMoveTime(index)) * TimeMultiplier;
    }

    //获取预飞行时间
    public float GetMoveFirstTime(int index)
    {
        return MoveFirst_Time * TimeMultiplier;
    }

    //返回的等待时间
    public float GetWaitTime()
    {
        return waitTime * TimeMultiplier;
    }
}
