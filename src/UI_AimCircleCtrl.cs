/*
 * Shows a circular aim indicator that follows a world-space target on the UI. Show takes a
 * UIAimCircleCtrlParam, sizes the circle from the character's FOV, starts it blue and records the
 * start time. Update repositions the circle every frame by projecting the target through the
 * player camera and back through the UI camera. It also moves the front sprite's colour from blue
 * to yellow to red across the configured stage times, while its fill drains over StageSumTime.
 * Update does nothing until Show has supplied a parameter.
 */
using UnityEngine;

/// <summary>
/// 跟随角色的仇恨瞄准圈
/// </summary>
public class UIAimCircleCtrlParam
{
    public float FOV;//角色的FOV[46.39437  14.712271]
    public Transform targetTrans;//跟随的控件上方
    public float StageSumTime;//总时间
    public float Stage1DurTime;//第一阶段的时间，由蓝色渐变到黄色
    public float Stage2DurTime;//第二阶段的时间，由黄色渐变到红色
}
public class UI_AimCircleCtrl : MonoBehaviour
{
    public Camera uiCamera;
    public UISprite sFront, sBack;
    /// <summary>
    /// Stays null until the first Show. Update reads it to know whether to run.
    /// </summary>
    UIAimCircleCtrlParam uiParam;

    /// <summary>
    /// 实时获取目标点真实坐标（血条会移动）
    /// </summary>
    Transform targetTran;

    /// <summary>
    /// 目前颜色
    /// </summary>
    Vector3 targetColor;

    /// <summary>
    /// 初始时间
    /// </summary>
    float realTimeStartTime;

    /// <summary>
    /// FovMin holds the wider angle (46.39) and pairs with the smaller size BackMin (130). FovMax
    /// holds the narrower angle (14.71) and pairs with the larger size BackMax (450), so a narrower
    /// view gives a bigger circle.
    /// </summary>
    private float FovMin = 46.39437f, BackMin = 130;
    private float FovMax = 14.712271f, BackMax = 450;

    /// <summary>
    /// The colours are stored as RGB components in 0..1 inside Vector3 so they can be interpolated
    /// with Vector3.Slerp.
    /// </summary>
    private Vector3 BlueColor = new Vector3(0 / 255.0f, 198 / 255.0f, 255 / 255.0f),
                    YellowColor = new Vector3(1, 170 / 255.0f, 0),
                    RedColor = new Vector3(201 / 255.0f, 0, 0);
    public void Show(object _uiParam)
    {
        NGUITools.SetActive(gameObject, true);
        // The parameter must be a UIAimCircleCtrlParam, otherwise the cast throws.
        uiParam = (UIAimCircleCtrlParam)_uiParam;

        targetTran = uiParam.targetTrans;

        // FOV is mapped linearly from FovMin..FovMax onto BackMin..BackMax; for example FOV 46.39
        // gives 130 pixels and FOV 14.71 gives 450 pixels.
        float size = BackMin + (uiParam.FOV - FovMin) * (BackMax - BackMin) / (FovMax - FovMin);
        // The size is truncated to whole pixels, so 130.9 becomes 130.
        int boxsize = (int)size;
        sFront.SetDimensions(boxsize, boxsize);
        sBack.SetDimensions(boxsize, boxsize);

        sFront.color = new Color(BlueColor.x, BlueColor.y, BlueColor.z, 1);
        targetColor = BlueColor;
        realTimeStartTime = TimeManager.realtimeSinceStartup;

        if (targetTran != null && GamePlayingCtrl.Instance != null)
        {
            // The target is converted to screen space with the player camera, and the UI camera
            // turns that point back into world space. The circle keeps its own z so its UI depth
            // is unchanged.
            Vector3 ss = GamePlayingCtrl.Instance.camCtrl.GetPlayerCamera().WorldToScreenPoint(targetTran.position);
            ss.z = 0;
            Vector3 screenSpace = uiCamera.ScreenToWorldPoint(ss);
            screenSpace.z = transform.position.z;
            transform.position = screenSpace;
        }
    }
    public void Hide()
    {
        NGUITools.SetActive(gameObject, false);
    }
    void Update()
    {
        if (uiParam == null)
        {
            return;
        }

        if (uiParam.targetTrans != null && GamePlayingCtrl.Instance != null) 
        {
            Vector3 ss = GamePlayingCtrl.Instance.camCtrl.GetPlayerCamera().WorldToScreenPoint(targetTran.position);
            ss.z = 0;
            Vector3 screenSpace = uiCamera.ScreenToWorldPoint(ss);
            screenSpace.z = transform.position.z;
            transform.position = screenSpace;
        }

        // Elapsed time is measured with TimeManager.realtimeSinceStartup from the moment Show ran,
        // not with frame time.
        float runSec = TimeManager.realtimeSinceStartup - realTimeStartTime;
        // Once StageSumTime has passed, colour and fill stop updating and stay at their last
        // values.
        if (runSec <= uiParam.StageSumTime)
        {
            // The stage boundaries are cumulative. With Stage1DurTime 2 and Stage2DurTime 3, the
            // circle is blue before 2 s, yellow before 5 s, and red after that.
            if (runSec < uiParam.Stage1DurTime)
            {
                targetColor = BlueColor;
            }
            else if (runSec < uiParam.Stage2DurTime + uiParam.Stage1DurTime)
            {
                targetColor = YellowColor;
            }
            else 
            {
                targetColor = RedColor;
            }

            Vector3 curColor = new Vector3(sFront.color.r, sFront.color.g, sFront.color.b);
            // The colour eases toward the stage colour over several frames, with a step scaled by
            // 10 times the frame time, rather than snapping.
            curColor = Vector3.Slerp(curColor, targetColor, 10 * Time.deltaTime);
            sFront.color = new Color(curColor.x, curColor.y, curColor.z);
            // The fill shrinks linearly. With StageSumTime 4, at 1 s the fill is 0.75 and at 4 s
            // it is 0.
            sFront.fillAmount = 1 - (runSec / uiParam.StageSumTime);


        }
    }
}
