/*
 * Holds tuning constants and per-shot state for a camera that follows a flying arrow.
 * CalFollowParam is the one method with logic: when an ArrowFly is present it works out
 * ArrowFollowSpeed from arrowSpeed and the target distance, maps the chosen start and end enums to
 * preset camera offsets, puts the current offset at the start and enters Flying. When arrowFly is
 * null it only sets the state to Null. The static fields are shared by all instances, so each
 * CalFollowParam call overwrites ArrowFollowSpeed for every reader.
 */
using UnityEngine;

public class CamFollowArrowParam
{
    public enum FollowState
    {
        Null = 0,
        Flying = 1,
        FlyingSlow = 2,
        WaitingToArrive = 3,
        ArriviedBar = 4,
        ArriviedPos = 5,
        ArrowOutSide = 6,
    }

    public float arrowSpeed = 40.0f;
    public Player player;
    public CamFolType camFolType;
    public CamFolPos startFolPos;
    public CamEndPos targetFolPos;
    public ArrowFly arrowFly;
    public float arrowFlyTime;

    /// <summary>
    /// Every preset has a z of -0.926, the same distance as d_BaowuStart in CalFollowParam, and
    /// each left preset mirrors its right one in x.
    /// </summary>
    public static Vector3 StartOffsetPos_LeftTop = new Vector3(-0.171f, 0.674f, -0.926f);
    public static Vector3 StartOffsetPos_Left_Middle = new Vector3(-0.285f, 0.241f, -0.926f);
    public static Vector3 StartOffsetPos_Left_MiddleDown = new Vector3(-1.157f, 0.46f, -0.926f);

    public static Vector3 StartOffsetPos_RightTop = new Vector3(0.171f, 0.674f, -0.926f);
    public static Vector3 StartOffsetPos_Right_Middle = new Vector3(0.285f, 0.241f, -0.926f);
    public static Vector3 StartOffsetPos_Right_MiddleDown = new Vector3(1.157f, 0.46f, -0.926f);

    public static Vector3 StartOffsetPos_Top = new Vector3(-0.060f, 0.674f, -0.926f);

    //end
    public static Vector3 StartOffsetPos_Left_End_01 = new Vector3(-0.4f, 0.1f, -0.926f);
    public static Vector3 StartOffsetPos_Right_End_01 = new Vector3(0.4f, 0.1f, -0.926f);

    public static Vector3 StartOffsetPos_Left_End_02 = new Vector3(-0.17f, 0.2f, -0.926f);
    public static Vector3 StartOffsetPos_Right_End_02 = new Vector3(0.17f, 0.2f, -0.926f);

    public static Vector3 StartOffsetPos_Left_End_03 = new Vector3(-0.2f, -0.12f, -0.926f);
    public static Vector3 StartOffsetPos_Right_End_03 = new Vector3(0.2f, -0.12f, -0.926f);

    public static Vector3 StartOffsetPos_Left_End_04 = new Vector3(-0.5f, 0.2f, -0.926f);
    public static Vector3 StartOffsetPos_Right_End_04 = new Vector3(0.5f, 0.2f, -0.926f);

    /// <summary>
    /// Not a tuning value: CalFollowParam overwrites it on every call.
    /// </summary>
    public static float ArrowFollowSpeed = 0.0f;
    public static float CamArriveWaitingTime = 0.26f;
    public static float CamArriveTime = 1.0f;
    public static bool IsCamFolUniform = true;
    public static float ArrowArriveSpeed = 4.0f;
    public static float ArrowArriveXYOffset = 0.02f;
    public static float ArrowArriveZOffset = -2.2f;
    public static float SpeedTargetOffsetTrans = 2.0f;   //飞行速度在一定范围内时镜头x，y应达到的偏移量 = 划屏速度 + SpeedTargetOffsetTrans,以控制镜头在箭快到时移动到箭命中位置

    public static float CamSlowFollowStartTime = 0.01f;
    public static float CamSlowFollowAllTime = 1.5f;
    public static float CamSlowFollowTimeScale = 0.05f;

    public static Vector3 CamFollowMin = new Vector3(-5,0.3f,0);
    public static Vector3 CamFollowMax = new Vector3(5,7,0);
    public static Vector3 ArrowRegionMin = new Vector3(-5,-0.3f,0);
    public static Vector3 ArrowRegionMax = new Vector3(5,10,0);

    public Vector3 curFollowOffset = Vector3.zero;
    public Vector3 _StartFollowOffset = Vector3.zero;
    public Vector3 _TargetFollowOffset = Vector3.zero;
    public Vector3 ArrowArrivePos = Vector3.zero;
    /// <summary>
    /// Starts as Flying even before CalFollowParam runs, which sets Null or Flying.
    /// </summary>
    public FollowState followState = FollowState.Flying;
    public FlexibleTimeRegulator m_TimeRegulator = new FlexibleTimeRegulator();
    public FlexibleRealTimeRegulator m_tTimeForCamEffect = new FlexibleRealTimeRegulator();
    public float targetMaxZ;               //最远允许的划线距离,如果最后箭的方向与镜头的方向相异超过一定范围，就关闭箭的跟随效果
    public bool showCamSlowEffect;         //是否对镜头的效果进行处理
    public bool useNearFol = true;         //使用近箭跟随参数

    public void CalFollowParam()
    {
        if (arrowFly == null)
        {
            followState = FollowState.Null;
            return;
        }

        // The game-space target distance converted to real units with GameParam.Game2RealDis.
        float d_BaowuTarget = TargetManage.TargetDistance * GameParam.Game2RealDis;

        float d_StartFolz = 0.0f;
        float aFixforSpeed =0.0f;
        // Near mode uses a fixed start distance and no speed correction. Otherwise both grow with
        // arrowSpeed: at 40, aFixforSpeed = 0.03484 and d_StartFolz = 2.25 + 3.1328 - 1.88136 =
        // 3.50144.
        if (useNearFol)
        {
            d_StartFolz = 2.21f;
            aFixforSpeed = 0.0f;
        }
        else
        {
            aFixforSpeed = 0.000871f*arrowSpeed;
            d_StartFolz = 2.25f + 0.07832f*arrowSpeed - 54f*aFixforSpeed;
        }

        float d_BaowuStart = 0.926f;
        // (d_BaowuTarget - 0.926) / arrowSpeed is the flight time from the start offset to the
        // target, and the distance correction is spread over that time. Example in near mode:
        // target 40.926 at speed 40 gives 1 s, so the result is 40 - 2.21 / 1 = 37.79.
        ArrowFollowSpeed = arrowSpeed - (d_StartFolz + d_BaowuTarget * aFixforSpeed) / ((d_BaowuTarget - d_BaowuStart) / (arrowSpeed));

        SetFolPos(startFolPos, ref _StartFollowOffset);
        SetEndPos(targetFolPos, ref _TargetFollowOffset);
        curFollowOffset = _StartFollowOffset;
        followState = FollowState.Flying;
    }

    void SetFolPos(CamFolPos folPosType, ref Vector3 folPos)
    {
        // There is no default case, so a value not listed leaves folPos unchanged: zero at first,
        // or the previous call's offset.
        switch (folPosType)
        {
            case CamFolPos.Left_Middle:
                folPos = StartOffsetPos_Left_Middle; break;
            case CamFolPos.Left_MiddleDown:
                folPos = StartOffsetPos_Left_MiddleDown; break;
            case CamFolPos.LeftTop:
                folPos = StartOffsetPos_LeftTop; break;
            case CamFolPos.Right_Middle:
                folPos = StartOffsetPos_Right_Middle; break;
            case CamFolPos.Right_MiddleDown:
                folPos = StartOffsetPos_Right_MiddleDown; break;
            case CamFolPos.RightTop:
                folPos = StartOffsetPos_RightTop; break;
            case CamFolPos.Top:
                folPos = StartOffsetPos_Top; break;
        }
    }

    void SetEndPos(CamEndPos folPosType, ref Vector3 folPos)
    {
        // Like SetFolPos, a value not listed leaves folPos as it was.
        switch (folPosType)
        {
            case CamEndPos.Left_End_01:
                folPos = StartOffsetPos_Left_End_01; break;
            case CamEndPos.Left_End_02:
                folPos = StartOffsetPos_Left_End_02; break;
            case CamEndPos.Left_End_03:
                folPos = StartOffsetPos_Left_End_03; break;
            case CamEndPos.Left_End_04:
                folPos = StartOffsetPos_Left_End_04; break;
            case CamEndPos.Right_End_01:
                folPos = StartOffsetPos_Right_End_01; break;
            case CamEndPos.Right_End_02:
                folPos = StartOffsetPos_Right_End_02; break;
            case CamEndPos.Right_End_03:
                folPos = StartOffsetPos_Right_End_03; break;
            case CamEndPos.Right_End_04:
                folPos = StartOffsetPos_Right_End_04; break;
        }
    }
}
