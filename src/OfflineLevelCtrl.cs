/*
 * Scrolls a level-select camera along world z between zMin and zMax. Each entry of
 * offlineLevel_List covers an equal slice, OneLevel, of that range. Show computes the slice size
 * and jumps to a level through UpdateState. LateUpdate reads the first touch: a tap on a level
 * item's collider becomes GetClick, and a drag moves the camera and ends in a glide or a snap back
 * inside the bounds. Drags, glides and the return-to-level animation report the current slot
 * through ChooseUpdatePosition, which drives the back button and the chooser panel. SetScroll and
 * SetAutoMoveBack start eased moves, and a touch that reaches DragStart cancels both.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class OfflineLevelCtrl : MonoBehaviour 
{
    public Camera moveCamera; 
    public GameObject MovePlane;
    private float cameraMinPosition;
    private float cameraMaxPosition;
    public bool isEnterMouse = false;
    public bool isDrag = false;
    private bool isMouseUp = false;
    public UI_OfflineLevel_List offlineLevel_List;
    public UI_OfflineLevel_Item uiOfflineLevelItem;
    /// <summary>
    /// Seconds elapsed in the current auto scroll-back; reset to 0 when it finishes or a drag
    /// starts.
    /// </summary>
    private float movebackTime;
    /// <summary>
    /// Start point of the scroll-back animation, captured by SetAutoMoveBack.
    /// </summary>
    public Vector3 oldCarmerPosition;
    public bool isScroll = false;
    /// <summary>
    /// World z distance per entry of offlineLevel_List, used to turn slot indices into z and back;
    /// it stays 0 until Show runs with a non-null list.
    /// </summary>
    private float OneLevel;
    /// <summary>
    /// Highest passed level id, read in Show; the scroll-back target and the reference point for
    /// the back button.
    /// </summary>
    private int LastOpenLevel;
    private Rigidbody MovePlaneRigidBody;
    private Vector3 MovePlaneOldPosition;
    private Ray ray = new Ray();
    private RaycastHit hit = new RaycastHit();
    
    private float times = 0.0f;
    private float MoveDistance;
    
    /// <summary>
    /// Ring buffer of the last LEN drag speeds in pixels per second, averaged on release to pick
    /// the glide speed.
    /// </summary>
    private class DragSpeed
    {
        public const int LEN = 10;
        private float[] sp;
        private int idx;
        
        public DragSpeed()
        {
            sp = new float[LEN];
            idx = 0;
        }
        
        public void Clear()
        {
            for (int i = 0; i < LEN; i++)
            {
                sp[i] = 0;
            }
            idx = 0;
        }
        
        public void addSp(float s)
        {
            sp[idx] = s;
            idx = (idx + 1) % LEN;
        }
        
        /// <summary>
        /// A zero in the slot about to be overwritten is taken to mean the buffer has not wrapped,
        /// so the sum is divided by idx, the count written since Clear; otherwise by LEN. Example:
        /// samples 10, 20, 30 leave idx 3 with slot 3 zero, giving 60 / 3 = 20.
        /// </summary>
        public float avgSp()
        {
            int len = LEN;
            if (sp[idx] == 0)
            {
                len = idx;
            }
            
            float res = 0;
            for (int i = 0; i < LEN; i++)
            {
                res += sp[i];
            }
            
            // Reached when nothing was added since Clear, avoiding a division by zero.
            if (len == 0)
            {
                return 0;
            }
            return res / len;
        }
    }
    
    private float cameraOffSet = 4f;
    public Transform cameraTrans;
    private bool isMove = false;
    private bool isPressed = false;
    public bool isAutoScrollBack = false;
    /// <summary>
    /// Set when a touch begins over an NGUI widget; the rest of that gesture is ignored, and the
    /// flag clears on Ended or Canceled.
    /// </summary>
    private bool isUI = false;
    private Vector2 lastPos;
    private Vector2 delta;
    
    //滑动物体
    public float backspeed = 5;

    private Vector3 force = new Vector3(0, 0, 2);
    
    private Vector3 oldMousePosition = new Vector3(0, 0, 0);
    private Vector3 oldPanelPosition = new Vector3(0, 0, 0);

    private DragSpeed dragSpeed;
    
    /// <summary>
    /// Length in seconds of the auto scroll-back animation.
    /// </summary>
    public float MovebackTotalTime = 1;
    /// <summary>
    /// Slot index that MoveByScroll eases toward; reset to 0 once it is reached.
    /// </summary>
    public int MoveToLevel = 1;
    
    /// <summary>
    /// World z units moved per pixel of vertical drag.
    /// </summary>
    public float moveFactor = 0.05f;
    /// <summary>
    /// Minimum glide speed, in z units per second, for a release to start MoveOn.
    /// </summary>
    public float speedThreold = 1f;
    
    /// <summary>
    /// Allowed z range of cameraTrans; a drag may overshoot it with resistance and is pulled back
    /// on release.
    /// </summary>
    public float zMin = -1.32f;
    public float zMax = 40f;

    public void Show(int Level = -1)
    {
        // Activating the object also fires OnEnable, which turns moveCamera on.
        NGUITools.SetActive(this.gameObject, true);

        if(offlineLevel_List != null && offlineLevel_List.uiLists != null)
            OneLevel = (zMax - zMin) / offlineLevel_List.uiLists.Count;
        
        LastOpenLevel = LevelSingleLoader.MaxRealTimePassLevelID(); //多值取最大值
        // With the default Level of -1, the view opens at the last passed level.
        if (Level == -1)
            UpdateState(LastOpenLevel);
        else
            UpdateState(Level);
    }

    public void Hide()
    {
        NGUITools.SetActive(this.gameObject, false);
    }

    // time 秒
    // moveDistance 米
    public float GetMoveSpeed(float time, float moveDistance)
    {
        // 滑动速度不能大于10米/s
        if (Mathf.Round(Mathf.Abs(moveDistance / time)) > 10) return 10;
        // The rounded speed is doubled and capped at 10. Example: 3 m over 1 s rounds to 3 and
        // returns 6; 7 m over 1 s doubles to 14 and returns 10.
        if (Mathf.Round(Mathf.Abs(moveDistance / time)) * 2 > 10) return 10;
		
        return Mathf.Round(Mathf.Abs(moveDistance / time)) * 2;
    }
    
    public Vector3 GetMouseMovePositon(Vector3 mousePosition)
    {
        Vector3 postion = Vector3.zero;
        postion = mousePosition;
        // ScreenToWorldPoint reads z as the distance in front of the camera, so the result lies 10
        // world units from moveCamera.
        postion.z = 10;
        postion = moveCamera.ScreenToWorldPoint(postion);
        return postion;
    }

    public void UpdateState(int _levelID)
    {
        cameraTrans.SetTransformPosZ(cameraTrans.position.z);
        // Aims two slots before the requested level and clamps the index to the list size.
        // Example: with 10 entries over the default range, OneLevel is 4.132, so level 5 gives
        // index 3 and z = 3 * 4.132 - 1.32 = 11.076.
        _levelID = Mathf.Clamp(_levelID - 2, 0, offlineLevel_List.uiLists.Count);

        float targetPosition = _levelID * OneLevel + zMin;
    
        // The index clamp still allows Count, which lands on zMax; the z checks keep any result
        // inside the range.
        if (targetPosition <= zMax && targetPosition >= zMin)
        {
            cameraTrans.SetTransformPosZ(targetPosition);
        }
        else if (targetPosition < zMin)
        {
            cameraTrans.SetTransformPosZ(zMin);
        }
        else if (targetPosition > zMax)
        {
            cameraTrans.SetTransformPosZ(zMax);
        }
        
        ChooseUpdatePosition(cameraTrans.position.z, true);
    }

    public void ChooseUpdatePosition(float MovePlane_z, bool isFirstEnter = false)
    {
        // Truncates the distance from zMin to a slot index. Example with OneLevel 4.132: z 13
        // gives 14.32 / 4.132 = 3.47, so slot 3. A small overshoot below zMin truncates toward
        // zero and also gives 0.
        int levelnow = (int)((MovePlane_z - zMin) / OneLevel);
        SetBackBtnShow(levelnow);
        MonoInstance<UI_OfflineLevel>.instance.uiOfflineLevelChoose.UpdatePosition(this, levelnow, isFirstEnter);
    }
    
    void Awake()
    {
        // Created here so the buffer exists before the first touch reaches LateUpdate.
        dragSpeed = new DragSpeed();
    }
    
    private void OnEnable()
    {
        moveCamera.enabled = true;
    }
    
    public void OnDisable()
    {
        // Unity objects compare equal to null once destroyed, so the camera may already be gone
        // during teardown.
        if (moveCamera)
        {
            moveCamera.enabled = false;
        }
    }
    
    void Update() 
    {
        // SetScroll turns isScroll on. Arrival, DragStart and SetAutoMoveBack turn it off.
        if(isScroll) {
            MoveByScroll();
        }
    }
    
    void LateUpdate() 
    {
        // Only the first touch is read; any other fingers are ignored.
        if (Input.touchCount > 0)
        {
            Touch firstTouch = Input.GetTouch(0);

            switch (firstTouch.phase) 
            {
                case TouchPhase.Began:
                    {
                        lastPos = firstTouch.position;
                        # region ray

                        ray = moveCamera.ScreenPointToRay(lastPos);
                        if ( Physics.Raycast(ray, out hit, 100) )
                        {
                            // If UICamera.Raycast reports no NGUI widget under the touch, the hit
                            // collider's parent is checked for a level item to tap.
                            RaycastHit uiHit = new RaycastHit();
                            uiHit = new RaycastHit();

                            //直接检测当前触摸点下最上层是不是ui，ui的话不做地图移动,则option不移动
                            if(!UICamera.Raycast(lastPos, out uiHit) == true)
                            {
                                if( null != hit.collider.transform.parent.GetComponent<UI_OfflineLevel_Item>() )
                                {
                                    uiOfflineLevelItem = hit.collider.transform.parent.GetComponent<UI_OfflineLevel_Item>();
                                }
                                else
                                {
                                    uiOfflineLevelItem = null;
                                }
                            }
                            else
                            {
                                isUI = true;
                            }
                        }
                        #endregion

                        // A touch that began over UI neither presses nor drags the map.
                        if(isUI == true) return;
                        isPressed = true;
                        DragStart();
                        break;
                    }
                case TouchPhase.Moved:
                    {
                        if(isUI == true) return;
                        // Began can be missed, so the first Moved starts the press instead and
                        // only records the position.
                        if (isPressed == false)
                        {
                            DragStart();
                            isPressed = true;
                            lastPos = firstTouch.position;
                            return;
                        }
                        delta = firstTouch.position - lastPos;
                        // lastPos stays at the touch-down point until the drag starts, so the 0.2
                        // cm threshold measures total movement. Below it, the touch still counts
                        // as a tap.
                        float dist = MathfVec.Convert(delta.magnitude, DistanceUnit.Pixels, DistanceUnit.Centimeters);
                        if (isDrag == false && dist > 0.2f)
                        {
                            isDrag = true;
                        }
                        if (isDrag == true)
                        {
                            lastPos = firstTouch.position;
                            Drag(delta);
                            isMove = true;
                        }
                        break;
                    }
                case TouchPhase.Ended:
                case TouchPhase.Canceled:
                    {
                        //uiOfflineLevelItem是否被选中
                        if(isUI == true)
                        {
                            isUI = false;
                            return;
                        }

                        // The item is clicked only if the finger never crossed the drag threshold.
                        if (!(isDrag) && uiOfflineLevelItem != null && !isMove)
                        {
                            uiOfflineLevelItem.GetClick();
                        }
                        uiOfflineLevelItem = null;
                        if (isDrag)
                        {
                            DragEnd();
                            isMove = false;
                            isDrag = false;
                        }
                        isPressed = false;
                        break;
                    }
            }
        }

        if (isAutoScrollBack == true) 
        {
            movebackTime += Time.deltaTime;

            // Targets the slot of the last passed level, without the two-slot offset that
            // UpdateState applies.
            float targetPosition = LastOpenLevel * OneLevel + zMin;
            
            AutoMoveBack(movebackTime, oldCarmerPosition, new Vector3(cameraTrans.transform.position.x,cameraTrans.transform.position.y, targetPosition));
            ChooseUpdatePosition(cameraTrans.position.z);
            if(movebackTime >= MovebackTotalTime)
            {
                movebackTime = 0f;
                isAutoScrollBack = false;
            }
        }
    }

    public void Drag(Vector2 delta)
    {
        float posz = cameraTrans.position.z;

        // Past either bound, the drag moves only 30% as far, giving resistance before DragEnd
        // pulls the camera back.
        if (posz < zMin || posz > zMax)
        {
            delta.y = delta.y * 0.3f;
        }

        // The camera moves opposite to the finger: dragging up 20 pixels with moveFactor 0.05
        // lowers z by 1.
        dragSpeed.addSp(-(delta.y) / Time.deltaTime);

        cameraTrans.AddTransformPosZ(-delta.y * moveFactor);

        ChooseUpdatePosition(cameraTrans.position.z);

    }
    
    public void DragStart()
    {
        // Cancels both automatic moves and drops old samples. A running MoveOn stops on its own,
        // because isPressed is true by its next frame.
        movebackTime = 0;
        isAutoScrollBack = false;
        isScroll = false;
        dragSpeed.Clear();
    }
    
    public void DragEnd()
    {
        float posz = cameraTrans.position.z;
        // Out of bounds, the camera snaps back over 0.2 s instead of gliding.
        if (posz < zMin)
        {
            StartCoroutine(MoveToPos(posz, zMin));
            return;
        }
        if (posz > zMax)
        {
            StartCoroutine(MoveToPos(posz, zMax));
            return;
        }
        float sp = dragSpeed.avgSp();
	    // 做个滑动速度限制，滑动速度不能超过2000(2000 uni/s)
	    sp = Mathf.Clamp(sp * 0.7f, -2000, 2000) * 0.01f;
	    
        // Example: an average of 1000 px/s becomes 700, then 7 z units per second, which is above
        // the default threshold of 1, so the camera glides.
        if (Mathf.Abs(sp) > speedThreold)
        {
            StartCoroutine(MoveOn(sp));
        }
    }

    IEnumerator MoveOn(float sp)
    {
        yield return null;

        // The glide lasts |sp| / 20 seconds while its speed falls linearly to zero. For sp 7 that
        // is 0.35 s and about 7 * 0.35 / 2 = 1.2 units of travel.
        float t = Mathf.Abs(sp) / 20;
        float timeEnd = Time.time + t;
        float timeStart = Time.time;
        float speed = 0.0f;
        
        while (Time.time <= timeEnd)
        {
            // A new touch ends the glide.
            if (isPressed)
            {
                break;
            }
            speed = Mathf.Lerp(sp, 0, (Time.time - timeStart) / t);

            float z = cameraTrans.position.z;
            z += speed * Time.deltaTime;
            // Reaching a bound clamps z to it and ends the glide.
            if (z < zMin)
            {
                cameraTrans.SetTransformPosZ(zMin);
                break;
            }
            if (z > zMax)
            {
                cameraTrans.SetTransformPosZ(zMax);
                break;
            }
            cameraTrans.SetTransformPosZ(z);


            ChooseUpdatePosition(cameraTrans.position.z);

            yield return null;
        }
    }

    IEnumerator MoveToPos(float start, float end)
    {
        float timeEnd = Time.time + 0.2f;
        float timeStart = Time.time;

        while (Time.time <= timeEnd)
        {
            // Moves linearly over 0.2 s. The assignment after the loop lands exactly on end, since
            // the last frame's fraction is usually below 1.
            float z = Mathf.Lerp(start, end, (Time.time - timeStart) / 0.2f);
            cameraTrans.SetTransformPosZ(z);
            yield return null;
        }
        cameraTrans.SetTransformPosZ(end);

    }

    public void SetScroll(bool isStart, int ScorllLevelID = 0)
    {
        isAutoScrollBack = false;
        
        // Turning scrolling on also cancels an auto scroll-back; ScorllLevelID becomes the slot
        // that MoveByScroll aims at.
        isScroll = isStart;
        MoveToLevel = ScorllLevelID;
    }
    
    //滚动 
    public void MoveByScroll()
    {
        float posz = cameraTrans.position.z;

        float targetPosition = MoveToLevel * OneLevel + zMin;

        SetBackBtnShow(MoveToLevel);
        // Each frame covers Time.deltaTime * 2 of the remaining distance, so the approach slows
        // near the target; at 60 fps that is about 3.3% per frame.
        cameraTrans.transform.position = Vector3.Lerp(cameraTrans.transform.position,
            new Vector3(cameraTrans.transform.transform.position.x, cameraTrans.transform.transform.position.y,targetPosition)
             , Time.deltaTime * 2);

        if(Mathf.Abs(targetPosition - cameraTrans.transform.position.z) <= 0.01f)
        {
            isScroll = false;
            MoveToLevel = 0;

        }
    }
    
    public void SetBackBtnShow(int Nowlevel)
    {
        // Compares the slot with LastOpenLevel. More than 5 past shows the Down button, more than
        // 12 before shows the Up button, and anything between hides it. Example: with
        // LastOpenLevel 20, slot 26 gives 6 (Down) and slot 7 gives -13 (Up).
        if (Nowlevel - LastOpenLevel > 5)
        {
            MonoInstance<UI_OfflineLevel>.instance.uiOfflineLevelChoose.SetBackButtonActive(true, BackBtnType.Down);
        }
        else if (Nowlevel - LastOpenLevel < -12)
        {
            MonoInstance<UI_OfflineLevel>.instance.uiOfflineLevelChoose.SetBackButtonActive(true, BackBtnType.Up);
        }
        else
        {
            MonoInstance<UI_OfflineLevel>.instance.uiOfflineLevelChoose.SetBackButtonActive(false, BackBtnType.Down);
        }

    }
    
    public void AutoMoveBack(float backTime, Vector3 moveAnimPosition, Vector3 moveAnimEnd)
    {
        // The fraction backTime / MovebackTotalTime is eased by sineOut and used to blend linearly
        // from the start position to the end position.
        float percentTime = backTime / MovebackTotalTime;
        percentTime = Interpolation.sineOut.apply(percentTime);
        cameraTrans.transform.position = moveAnimPosition +
            (moveAnimEnd - moveAnimPosition) * percentTime;
    }

    public void SetAutoMoveBack(bool isStart)
    {
        isScroll = false;
        isAutoScrollBack = isStart;
        // The current position becomes the fixed start of the animation, so this call must come
        // before LateUpdate runs it.
        oldCarmerPosition = cameraTrans.transform.position;
    }
}
