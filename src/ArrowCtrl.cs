/*
 * Hands out pooled arrow objects keyed by model index and works out where an arrow should be along
 * a wind-bent path. GenerateArrow loads one template per index, reuses or clones it, parents the
 * arrow under this controller and marks it flying. CollectArrow and CollectAllArrows deactivate
 * arrows and return them to the per-index pool, while ArrowArriveTarget only drops an arrow from
 * the flying set. GetFlyingNextPositon steps an arrow forward in z and maps that z back onto the
 * path through GetArrowPosFromZ. ArrowEffect toggles child particle systems, and ArrowExtraParam
 * carries per-shot settings into these calls.
 */
using System.Collections.Generic;
using UnityEngine;

public class ArrowCtrl : MonoBehaviour
{
    /// <summary>
    /// One template per model index; later arrows of that index are cloned from it.
    /// </summary>
    Dictionary<int, ArrowFly> ArrowPrefabs = new Dictionary<int, ArrowFly>();
    /// <summary>
    /// Every arrow handed out by GenerateArrow and not yet collected, whether flying or not.
    /// </summary>
    List<ArrowFly> ArrowList = new List<ArrowFly>();
    /// <summary>
    /// Inactive arrows waiting for reuse, keyed by the ModelIndex stored on each arrow.
    /// </summary>
    Dictionary<int, List<ArrowFly>> UnusedList = new Dictionary<int, List<ArrowFly>>();

    /// <summary>
    /// Arrows still in flight; ArrowArriveTarget removes an arrow here while it stays in ArrowList.
    /// </summary>
    List<ArrowFly> FlyingArrow = new List<ArrowFly>();
    void Awake()
    {
    }

    public void GenerateArrow(Vector3 startPos, Quaternion rotation, ref ArrowFly arrowFly, ArrowExtraParam extraPara)
    {
        // The controller is activated before any arrow is parented under it.
        gameObject.SetActive(true);

        ArrowFly arrow = null;
        int arrowModelIndex = extraPara.ArrowModelIndex;
        if (!ArrowPrefabs.ContainsKey(extraPara.ArrowModelIndex))
        {
            // When no model loads for the requested index, GetArrowPrefab may return a different
            // one and rewrite arrowModelIndex through ref, so every lookup below uses the
            // rewritten index.
            GameObject arrowModel = LoadEquipCtrl.InstantiateArrows(arrowModelIndex);
            if (null == arrowModel)
            {
                arrowModel = LoadEquipCtrl.GetArrowPrefab(extraPara.playerType, ref arrowModelIndex);
            }

            if (!ArrowPrefabs.ContainsKey(arrowModelIndex))
            {
                arrow = arrowModel.GetComponent<ArrowFly>();
                // ModelIndex takes the index actually used, including a fallback index, so
                // collected arrows are pooled under the index they are looked up by.
                arrow.ModelIndex = arrowModelIndex;
                ArrowPrefabs.Add(arrowModelIndex, arrow);
            }
            else
            {
                // The fallback index already has a template, so the model just loaded is
                // discarded.
                Object.DestroyImmediate(arrowModel);
            }
        }

        if (UnusedList.ContainsKey(arrowModelIndex))
        {
            List<ArrowFly> list = UnusedList[arrowModelIndex];
            if (list.Count > 0)
            {
                // Reuse takes the oldest pooled arrow; a clone of the template is made only when
                // the pool for this index is empty or absent.
                arrow = list[0];
                list.RemoveAt(0);
            }
            else
            {
                GameObject go = Instantiate(ArrowPrefabs[arrowModelIndex].gameObject) as GameObject;
                arrow = go.GetComponent<ArrowFly>();
            }
        }
        else
        {
            GameObject go = Instantiate(ArrowPrefabs[arrowModelIndex].gameObject) as GameObject;
            arrow = go.GetComponent<ArrowFly>();
        }

        ArrowList.Add(arrow);
        // The arrow is reactivated and reset to the controller's origin; InitArrow then sets its
        // real start pose.
        GameCtrl.SetActiveRecursively(arrow.transform, true);
        arrow.transform.parent = transform;
        arrow.transform.localPosition = Vector3.zero;
        arrow.transform.localRotation = Quaternion.identity;
        arrow.transform.localScale = Vector3.one;

        arrowFly = arrow;
        // The caller's ref gets the same arrow that is now tracked as flying.
        AddFlyingArrow(arrowFly);

        arrow.InitArrow(startPos, rotation, extraPara);
    }

    public void CollectAllArrows()
    {
        // The flying set is emptied first, so IsArrowFlying returns false for every arrow after a
        // full collection.
        FlyingArrow.Clear();

        while (ArrowList.Count > 0)
        {
            // Unity's Equals override reports destroyed objects as null, so destroyed arrows are
            // dropped without being pooled.
            if (!ArrowList[0].Equals(null))
            {
                ArrowList[0].transform.parent = transform;
                GameCtrl.SetActiveRecursively(ArrowList[0].transform, false);

                if (UnusedList.ContainsKey(ArrowList[0].ModelIndex))
                {
                    UnusedList[ArrowList[0].ModelIndex].Add(ArrowList[0]);
                }
                else
                {
                    UnusedList.Add(ArrowList[0].ModelIndex, new List<ArrowFly>());
                    UnusedList[ArrowList[0].ModelIndex].Add(ArrowList[0]);
                }
            }
            // The head is removed on every pass, including destroyed entries, so the loop always
            // ends.
            ArrowList.RemoveAt(0);
        }
    }

    public void CollectArrow(ArrowFly arrowFly)
    {
        // A collected arrow leaves the flying set and ArrowList, so CollectAllArrows does not
        // add it to the pool a second time; it is put back under this controller here instead.
        if (FlyingArrow.Contains(arrowFly))
            FlyingArrow.Remove(arrowFly);
        ArrowList.Remove(arrowFly);
        arrowFly.transform.parent = transform;

        GameCtrl.SetActiveRecursively(arrowFly.transform, false);
        if (UnusedList.ContainsKey(arrowFly.ModelIndex))
        {
            UnusedList[arrowFly.ModelIndex].Add(arrowFly);
        }
        else
        {
            UnusedList.Add(arrowFly.ModelIndex, new List<ArrowFly>());
            UnusedList[arrowFly.ModelIndex].Add(arrowFly);
        }
    }

    public void AddFlyingArrow(ArrowFly arrowFly)
    {
        FlyingArrow.Add(arrowFly);
    }

    public bool IsArrowFlying(ArrowFly arrowFly)
    {
        // Only a reference that is actually null returns false here.
        if (object.Equals(arrowFly, null))
            return false;

        return FlyingArrow.Contains(arrowFly);
    }
    public bool GetServeTargetIsArrowTarget(int serveID)
    {
        // True when any flying arrow that has server data lists serveID among its hit targets.
        for (int i = 0; i < FlyingArrow.Count; i++)
        {
            if (FlyingArrow[i].hasReceiveServeData && FlyingArrow[i].hit_target_ids.Contains(serveID))
                return true;
        }
        return false;
    }
    public void ArrowArriveDeleteTarget(ArrowFly arrowFly)
    {
        if (object.Equals(null, arrowFly))
            return;

        // Offline, targets are always deleted; online, only once server data has arrived and the
        // shot is valid.
        if ((arrowFly.hasReceiveServeData && arrowFly.IsShootValid) || !GameCtrl.IsGameOnline())
        {
            GamePlayingCtrl.Instance.targetManage.DeleteTargetFromServeId(arrowFly.hit_target_ids);
        }
    }

    public void ArrowArriveTarget(ArrowFly arrowFly)
    {
        FlyingArrow.Remove(arrowFly);
        ArrowArriveDeleteTarget(arrowFly);
    }
    /// <summary>
    /// 计算设定的tagertZ位置的箭矢坐标
    /// </summary>
    public static Vector3 GetArrowPosFromZ(float targetZ, Vector3 startPos, Vector3 camAimDir, float desZ, float effectiveZ, bool has_wind, float windSpeed, float windAngle, float arrowFlyParamA, float arrowFlyParamB)
    {
        // Returns the point on the arrow's path at depth desZ; with no z distance or an aim that
        // has no z component, the start position is returned.
        float realFlyLenZ = (desZ - startPos.z);
        float delZ = Mathf.Abs(realFlyLenZ);
        if (delZ <= float.Epsilon)
            return startPos;
        float delAimZ = Mathf.Abs(camAimDir.z);
        if (delAimZ <= float.Epsilon)
            return startPos;
        // 风力因素，产生的风的朝向
        Vector3 windDir = new Vector3(Mathf.Cos(windAngle * Mathf.Deg2Rad), Mathf.Sin(windAngle * Mathf.Deg2Rad), 0);
        // 风力因素，产生的偏移量
        Vector3 windOffset = windSpeed * GameParam.WindSpeed2RealDis * windDir;
        // Without wind the effective range becomes unbounded, so the curved tail past effectiveZ
        // is never added.
        if (!has_wind)
        {
            effectiveZ = float.MaxValue;
        }

        Vector3 realFlyVec = Vector3.forward;

        // 有效距离内-解决风吹的偏移
        if (targetZ <= effectiveZ)
        {
            // Scales the aim so its z reaches targetZ, then shifts that end by the wind; e.g.
            // start (0,0,0), aim (0,0,1), targetZ 20 and wind offset (1,0,0) give realFlyVec
            // (1,0,20).
            float forceLenZ = (targetZ - startPos.z) / camAimDir.z;
            Vector3 forceFlyMoveVecEndPos = startPos + camAimDir * forceLenZ;
            realFlyVec = (forceFlyMoveVecEndPos + windOffset) - startPos;
        }
        else
        {
            // Past the effective range the aim end is clamped to effectiveZ, so the straight part
            // of the path stops bending further.
            float forceLenZ = (effectiveZ - startPos.z) / camAimDir.z;
            Vector3 forceFlyMoveVecEndPos = startPos + camAimDir * forceLenZ;
            realFlyVec = (forceFlyMoveVecEndPos + windOffset ) - startPos;
        }


        if (desZ <= effectiveZ)
        {
            // Walks along realFlyVec until z equals desZ; with the example above desZ 10 gives
            // (0.5,0,10).
            float realFlyLenDirNorZ = (desZ - startPos.z) / realFlyVec.z;
            Vector3 realFlyVecEndPos = startPos + realFlyVec * realFlyLenDirNorZ;
            // z is set to desZ exactly so rounding in the division cannot drift it.
            realFlyVecEndPos.z = desZ;
            return realFlyVecEndPos;
        }
        else
        {
            float realFlyLenDirNorZ = (desZ - startPos.z) / realFlyVec.z;
            Vector3 realFlyVecEndPos = startPos + realFlyVec * realFlyLenDirNorZ;

            // 超出有效距离的部分：xpos = pow((desZ - effectiveZ) / A, B)，沿风向偏移
            float xpos = Mathf.Pow((desZ - effectiveZ) / arrowFlyParamA, arrowFlyParamB);
            realFlyVecEndPos += xpos * windDir;

            // 有效距离外-解决风吹的偏移
            realFlyVecEndPos.z = desZ;
            return realFlyVecEndPos ;
        }
    }
    /// <summary>
    /// 获取箭矢下一步需要到达的坐标
    /// </summary>
    public static Vector3 GetFlyingNextPositon(float MoveSpeed ,float deltaTime , float targetZ, Vector3 startPos, Vector3 camAimDir, Vector3 curPos, float effectiveZ, bool hasWind, float windSpeed, float windAngle, float arrowFlyParamA, float arrowFlyParamB)
    {
        // Distance covered this frame; 40 m/s over 0.02 s gives 0.8.
        float realMoveDis = MoveSpeed * deltaTime;


        // 下一步应该到达的实际坐标
        Vector3 windDir = new Vector3(Mathf.Cos(windAngle * Mathf.Deg2Rad), Mathf.Sin(windAngle * Mathf.Deg2Rad), 0);
        Vector3 windOffset = windSpeed * GameParam.WindSpeed2RealDis * windDir;
        if (!hasWind)
        {
            effectiveZ = float.MaxValue;
        }

        Vector3 realFlyVec = Vector3.forward;
        // 有效距离内
        if (curPos.z < effectiveZ)
        {
            // The direction is rebuilt from the start to the aim point at the current depth plus
            // the full wind offset, clamped at effectiveZ.
            float forceLenZ = (curPos.z - startPos.z) / camAimDir.z;
            Vector3 forceFlyMoveVecEndPos = startPos + camAimDir * forceLenZ;
            realFlyVec = (forceFlyMoveVecEndPos + windOffset) - startPos;
        }
        else
        {
            float forceLenZ = (effectiveZ - startPos.z) / camAimDir.z;
            Vector3 forceFlyMoveVecEndPos = startPos + camAimDir * forceLenZ;
            realFlyVec = (forceFlyMoveVecEndPos + windOffset) - startPos;
        }

        Vector3 flyDir = realFlyVec.normalized;

        // 有效距离内
        if (curPos.z < effectiveZ)
        {
            // Only the z share of the step is advanced, then z is mapped back onto the path; with
            // flyDir.z 0.9 the step of 0.8 moves z by 0.72.
            float nextPosZ = curPos.z + flyDir.z * realMoveDis;
            return GetArrowPosFromZ(targetZ, startPos, camAimDir, nextPosZ, effectiveZ, hasWind, windSpeed, windAngle, arrowFlyParamA, arrowFlyParamB);
        }
        else
        {
            // The curved tail has no fixed direction, so the tangent is estimated from the path
            // point 0.1 ahead in z.
            float chaZ = curPos.z + 0.1f;
            Vector3 chaPos = GetArrowPosFromZ(targetZ, startPos, camAimDir, chaZ, effectiveZ, hasWind, windSpeed, windAngle, arrowFlyParamA, arrowFlyParamB);
            Vector3 chaFlyDir = (chaPos - curPos).normalized;

            float nextPosZ = curPos.z + chaFlyDir.z * realMoveDis;
            return GetArrowPosFromZ(targetZ, startPos, camAimDir, nextPosZ, effectiveZ, hasWind, windSpeed, windAngle, arrowFlyParamA, arrowFlyParamB);
        }
    }
}
/// <summary>
/// 箭矢特效
/// </summary>
public class ArrowEffect : MonoBehaviour
{
    /// <summary>
    /// Copied onto every child particle system's playOnAwake when the systems are gathered.
    /// </summary>
    public bool PlayAwake = false;

    ParticleSystem[] particles = new ParticleSystem[0];

    public void Play()
    {
        // Play gathers the child systems again if none are cached, while Stop uses only the cached
        // array.
        if (particles == null || particles.Length == 0)
        {
            GetParticleSystem();
        }

        for (int j = 0; j < particles.Length; j++)
        {
            particles[j].Play();
        }
    }

    public void Stop()
    {
        for (int j = 0; j < particles.Length; j++)
        {
            particles[j].Stop();
        }
    }
    void GetParticleSystem()
    {
        // All particle systems on this object and its children, gathered once at Awake.
        particles = gameObject.GetComponentsInChildren<ParticleSystem>();
        for (int j = 0; j < particles.Length; j++)
        {
            particles[j].playOnAwake = PlayAwake;
        }
    }
    void Awake()
    {
        GetParticleSystem();
    }

    public void PlayEffect()
    {
        // On devices IsBadPhone reports as weak, the effect object is neither activated nor
        // played.
        if (GamePerformanceCtrl.IsBadPhone())
            return;

        GameCtrl.SetActiveRecursively(gameObject.transform, true);
        Play();
    }

    public void StopEffect()
    {
        // The same check applies, so on those devices the effect is never stopped or deactivated
        // here either.
        if (GamePerformanceCtrl.IsBadPhone())
            return;

        Stop();
        GameCtrl.SetActiveRecursively(gameObject.transform, false);
    }
}

/// <summary>
/// 箭矢额外参数
/// </summary>
public class ArrowExtraParam
{
    /// <summary>
    /// Pool key for GenerateArrow; when no model loads for it, a fallback index may be used in its
    /// place.
    /// </summary>
    public int ArrowModelIndex;
    public PlayerType playerType;

    /// <summary>
    /// Both speeds default to 40 m/s.
    /// </summary>
    public float ArrowRealFlySpeed = 40;//单位:m/s
    public float ArrowFlySpeed = 40;//单位:m/s
    public bool hasWind = true;

    //风力
    public float windSpeed;
    /// <summary>
    /// Read as degrees by the path functions in ArrowCtrl.
    /// </summary>
    public float windAngle;

    //命中目标
    public List<int> hitServeIDList = new List<int>();
    /// <summary>
    /// Parallel to hitServeIDList, with one entry per hit target.
    /// </summary>
    public List<Vector3> hitTargetCenterList = new List<Vector3>();
    public List<Vector3> hitPointList = new List<Vector3>();
    public List<Vector3> hitForwardList = new List<Vector3>();
    public List<Vector3> hit_targets_top = new List<Vector3>();//目标顶部坐标

    //弓背箭矢位置到弓弦放箭矢位置的距离
    public float bowEffRealZDis;

    //玩家目标点坐标
    public float target_z;

    //瞄准的时候记录的相机位置和朝向
    public Vector3 camPosWhenAiming = Vector3.zero;
    /// <summary>
    /// Both stay zero until aiming records them.
    /// </summary>
    public Vector3 camDirWhenAiming = Vector3.zero;

    //抛物线参数
    public float ArrowFlyParamA = 10;
    /// <summary>
    /// A divides and B raises the distance flown beyond the effective range in GetArrowPosFromZ.
    /// </summary>
    public float ArrowFlyParamB = 2;
}
