/*
 * Holds the settings for one burst of flying coins or gems. These are the item count, the
 * per-phase position, scale and rotation specs (fixed or min/max range values) and the reward
 * type. GetShowAnimList passes the object to the controller's pool to build the animation objects.
 * The static and instance helpers convert UI positions into world positions for the render-texture
 * camera or the 3D coin/gem camera. The parameterless constructor makes sure the creator UI is
 * shown.
 */
using UnityEngine;
using System.Collections.Generic;

public class MovePositionValue
{
    //固定值
    public Vector3 FixedValue;
    //范围值
    public Vector3 MinRangeValue;
    public Vector3 MaxRangeValue;

    public MovePositionValue() { }
    public MovePositionValue(Vector3 _fixedValue) { FixedValue = _fixedValue; }
    public MovePositionValue(Vector3 _minRangeValue, Vector3 _maxRangeValue)
    {
        MinRangeValue = _minRangeValue;
        MaxRangeValue = _maxRangeValue;
    }
}


//玛那或者钻石参数
public class CoinGem 
{
    /// <summary>
    /// Number of phases for each item's flight.
    /// </summary>
    public int MoveCount = 1;
    /// <summary>
    /// 玛那钻石数量
    /// </summary>
    private int CoinGemCount;


    /// <summary>
    /// 移动时间长度
    /// </summary>
    public List<int> MoveTime;


    /// <summary>
    /// 移动位置x 设定值
    /// </summary>
    public List<Dictionary<movePositionValue, MovePositionValue>> MovePosition;
    /// <summary>
    /// 移动缩放Z 设定值
    /// </summary>
    public List<Dictionary<movePositionValue, MovePositionValue>> MoveScale;
    /// <summary>
    /// 移动角度Z 设定值
    /// </summary>
    public List<Dictionary<movePositionValue, MovePositionValue>> MoveRotation;

    public ChestRewardType showAnimType;
	public int quality;
	public Vector3 RangePositionCenter;
	public CallCoinGemMoveAnimFrom callCoinGemMoveAnimFrom = CallCoinGemMoveAnimFrom.OtherUIParam;
	public CoinGem()
    {
        // Asks UI_Manage to show the creator whenever the controller is missing or hidden, so a
        // default-built CoinGem can still be animated.
        if (null == MonoInstance<CoinGemAnimCtr>.instance || !MonoInstance<CoinGemAnimCtr>.instance.IsShow())
        {
			UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_CoinGemAnim_Creator_Show, null);
        }
    }


    public CoinGem(int _CoinGemCount,
        List<Dictionary<movePositionValue, MovePositionValue>> _movePosition,
        List<Dictionary<movePositionValue, MovePositionValue>> _moveScale,
        List<Dictionary<movePositionValue, MovePositionValue>> _moveRotation,
        ChestRewardType _showAnimType,
		CallCoinGemMoveAnimFrom _callCoinGemMoveAnimFrom = CallCoinGemMoveAnimFrom.OtherUIParam,
        int _moveCount = 1)
    {
        this.CoinGemCount = _CoinGemCount;
        this.MovePosition = _movePosition;
        this.MoveScale = _moveScale;
        this.MoveRotation = _moveRotation;
        this.showAnimType = _showAnimType;
		this.callCoinGemMoveAnimFrom = _callCoinGemMoveAnimFrom;
        this.MoveCount = _moveCount;
    }

    /// <summary>
    /// 显示玛那或者钻石的个数
    /// </summary>
    /// <param name="ShowObjCount"></param>
    public void SetCoinGemNum(int ShowObjCount)
    {
        // Caps the count at 18 and then at 3 on weak devices. 25 becomes 18, or 3 on a weak phone;
        // 2 stays 2.
        if (ShowObjCount>18)
        {
            ShowObjCount = 18;
        }
        if(GamePerformanceCtrl.IsBadPhone()){
			ShowObjCount = Mathf.Min(3,ShowObjCount);
		}
        this.CoinGemCount = ShowObjCount;

    }
    /// <summary>
    /// 获取Show出来的物体个数
    /// </summary>
    /// <returns></returns>
    public int GetCoinGemNum()
    {
        return CoinGemCount;
    }

    //获取显示动画列表
    public List<ChestOpen_CoinGemMoveAnim> GetShowAnimList()
    {
        // Returns null when the controller or its pool is missing, so callers must handle a null
        // list.
        if (null != MonoInstance<CoinGemAnimCtr>.instance && null != MonoInstance<CoinGemAnimCtr>.instance.uiCoinGemPoolCtrl)
        {
            return MonoInstance<CoinGemAnimCtr>.instance.uiCoinGemPoolCtrl.GenerateCoinGemAnimBroken(this);
        }

        return null;
    }

    //显示对象赋值
    public Dictionary<movePositionValue, MovePositionValue> SetCoinGemValue(movePositionValue _movePositionvalue, MovePositionValue _MovePositionValue)
    {
        // Builds a new one-entry dictionary on each call, ready to be added to MovePosition,
        // MoveScale or MoveRotation.
        Dictionary<movePositionValue, MovePositionValue> dic = new Dictionary<movePositionValue, MovePositionValue>();
        dic.Clear();
        dic.Add(_movePositionvalue, _MovePositionValue);
        return dic;
    }


    /// <summary>
    /// 获取UI Prefab渲染到RendtexTrueCamera摄像机可见范围内的位置
    /// 只存在于UICamera构建的矩形中
    ///           | 0 | 1 | 2 |
    ///           | 3 | 4 | 5 |
    ///           | 6 | 7 | 8 |
    /// EndIcon  Transform  变换 的是轴向
    /// </summary>
    /// <param name="EndIcon"></param>
    /// <returns></returns>
    public static Vector3 GetUIPosByScreen(Transform EndIcon)
    { 
        Vector3 targetScreenPosition = UICamera.currentCamera.WorldToScreenPoint(EndIcon.position);
        Vector3 targetPosition = Vector3.zero;
        // Rescales screen pixels to a 720 × 1280 reference: on a 1080-pixel-wide screen, x = 540
        // becomes 360.
        targetPosition.x = targetScreenPosition.x * 720f / Screen.width;
        targetPosition.y = targetScreenPosition.y * 1280f / Screen.height;
        // The z set here is the render-texture camera's own z position, which ScreenToWorldPoint
        // uses as depth.
        targetPosition.z = UI_Manage.Instance.RendtexTrueCamera.transform.position.z;
        Vector3 targetWorldPosition = MonoInstance<CoinGemAnimCtr>.instance.GetRendtexTrueCamera().ScreenToWorldPoint(targetPosition);
        return targetWorldPosition;
    }  

    /// <summary>
    /// 获取已知一个UI位置获取主相机X,Y以内3D场景的位置
    /// 存在与无限zoom中的CoinGem3DCamera构建的矩形中
    /// </summary>
    /// <param name="StartPosition"></param>
    /// <returns></returns>
    public Vector3 GetWorldPosByUI3DCamera(Vector3 StartPosition)
    {
        // Unlike GetUIPosByScreen, keeps raw screen pixels and does not rescale them.
        Vector3 targetScreenPosition = UICamera.currentCamera.WorldToScreenPoint(StartPosition);
        Vector3 targetPosition = Vector3.zero;
        targetPosition.x = targetScreenPosition.x;
        targetPosition.y = targetScreenPosition.y;
        targetPosition.z = targetScreenPosition.z;
        // Depth is the negated z of the 3D camera: a camera at z = -10 gives depth 10.
        targetPosition.z = -(MonoInstance<CoinGemAnimCtr>.instance.GetCoinGem3DCamera().transform.position.z);
        Vector3 targetWorldPosition = MonoInstance<CoinGemAnimCtr>.instance.GetCoinGem3DCamera().ScreenToWorldPoint(targetPosition);
        return targetWorldPosition;
    }

    public Vector3 GetWorldPosByUI3DCamera(Transform EndIcon,Camera camera)
    {
        // Keeps the depth reported by the given camera instead of replacing it.
        Vector3 targetScreenPosition = camera.WorldToScreenPoint(EndIcon.position);
        Vector3 targetPosition = Vector3.zero;
        targetPosition.x = targetScreenPosition.x;
        targetPosition.y = targetScreenPosition.y;
        targetPosition.z = targetScreenPosition.z;
        Vector3 targetWorldPosition = MonoInstance<CoinGemAnimCtr>.instance.GetCoinGem3DCamera().ScreenToWorldPoint(targetPosition);
        return targetWorldPosition;
    }
}
