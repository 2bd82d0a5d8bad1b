/*
 * Pans a camera along world z with vertical touch drags, between zMin and zMax. On release it
 * snaps back if out of bounds; otherwise it glides at a speed taken from the averaged drag speed.
 * OnEnable places the camera near the start of the range and turns it on. LateUpdate reads only
 * the first touch and leaves a touch that begins over an NGUI object to the UI.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class Offline_MoveCamera : MonoBehaviour
{
    /// <summary>
    /// Ring buffer of the last ten drag speeds. avgSp divides by the samples written when a zero in
    /// the next slot shows the buffer has not wrapped.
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

            if (len == 0) return 0;
            return res / len;
        }
    }
    private DragSpeed dragSpeed;

    public Transform cameraTrans;
    private Camera cam;
    
    private bool isPressed = false;
    private bool isDrag = false;

    //拖拽相关         // 监测鼠标和触摸，
    private Vector2 lastPos;
    private Vector2 delta;   //从上次坐标开始的递增坐标值

    public float moveFactor = 0.05f;
    public float speedThreold = 1f;

    public float zMin = -1.32f;
    public float zMax = 40f;
    
    void Awake()
    {
        dragSpeed = new DragSpeed();
        // cameraTrans must carry a Camera component, fetched once here and switched with the
        // object's enabled state.
        cam = cameraTrans.camera;
    }

    void OnEnable()
    {
        // index is fixed at 1, so the decrement never runs, and posz = -1.32 + 41.32 / 80 ≈ -0.80
        // with the default bounds. This sets the local z, unlike the world-z moves below.
        int index = 1;
        if (index % 9 == 4)
        {
            index--;
        }
        //每9关为1区，每2区为1大章
        float posz = Mathf.Lerp(zMin, zMax, index / 80f);
        cameraTrans.SetLocalPositionZ(posz);

        cam.enabled = true;
    }
    
    public void OnDisable()
    {
        if (cam)
        {
            cam.enabled = false;
        }
    }

    void LateUpdate()
    {
        if (Input.touchCount < 1)
        {
            return;
        }
        
        Touch firstTouch = Input.GetTouch(0);

        // While no press is active, a touch over an NGUI object is ignored; once a press has
        // started, hovering UI no longer interrupts it.
        if (isPressed == false && UICamera.hoveredObject != null)
        {
            return;
        }


        switch (firstTouch.phase)
        {
            //按下
            case TouchPhase.Began:
                {
                    lastPos = firstTouch.position;
                    isPressed = true;
                    DragStart();
                    break;
                }
            //移动
            case TouchPhase.Moved:
            {
                // Covers a missed Began by starting the press on the first Moved.
                if (isPressed == false)
                {
                    DragStart();
                    isPressed = true;
                    lastPos = firstTouch.position;
                    return;
                }

                delta = firstTouch.position - lastPos;

                // Dragging starts once vertical movement from the touch-down point exceeds 10
                // pixels; lastPos only advances after that.
                if (isDrag == false && Mathf.Abs(delta.y) > 10f)
                {
                    isDrag = true;
                }

                if (isDrag == true)
                {
                    lastPos = firstTouch.position;

                    Drag(delta);
                }

                break;
            }

            //弹起
            case TouchPhase.Ended:
            case TouchPhase.Canceled:
            {
                if (isDrag == true)
                {
                    DragEnd();

                    isDrag = false;
                }
                isPressed = false;
                break;

            }
        }
    }

    void Start() 
    {
        
    }
    
    public void Drag(Vector2 delta)
    {
        float posz = cameraTrans.position.z;

        // Beyond a bound, movement is cut to 30% for resistance.
        if (posz < zMin || posz > zMax)
        {
            delta.y = delta.y*0.3f;
        }
        
        // With moveFactor 0.05, 20 pixels up lowers z by 1.
        dragSpeed.addSp(-(delta.y) / Time.deltaTime);
        cameraTrans.AddTransformPosZ(-delta.y * moveFactor);
    }
    
    public void DragStart()
    {
        dragSpeed.Clear();
    }

    public void DragEnd()
    {
        float posz = cameraTrans.position.z;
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
        sp = Mathf.Clamp(sp * 0.7f, -2000, 2000) * moveFactor;

        // Here the speed is scaled by moveFactor: 1000 px/s becomes 700, then 35 units per second,
        // which gives a 1.75 s glide.
        if (Mathf.Abs(sp) > speedThreold)
        {
            StartCoroutine(MoveOn(sp));
        }
    }

    IEnumerator MoveOn(float sp)
    {
        yield return null;

        // Lasts |sp| / 20 seconds with the speed falling linearly to zero; a new touch or reaching
        // a bound ends it.
        float t = Mathf.Abs(sp) / 20;
        float timeEnd = Time.time + t;
        float timeStart = Time.time;
        float speed = 0.0f;

        while (Time.time <= timeEnd)
        {
            if (isPressed)
            {
                break;
            }
            speed = Mathf.Lerp(sp, 0, (Time.time - timeStart) / t);

            float z = cameraTrans.position.z;
            z += speed * Time.deltaTime;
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
            yield return null;
        }
    }

    IEnumerator MoveToPos(float start, float end)
    {
        float timeEnd = Time.time + 0.2f;
        float timeStart = Time.time;

        while (Time.time <= timeEnd)
        {
            // Moves linearly to the bound over 0.2 s, then sets end exactly.
            float z = Mathf.Lerp(start, end, (Time.time - timeStart) / 0.2f);
            cameraTrans.SetTransformPosZ(z);
            yield return null;
        }
        cameraTrans.SetTransformPosZ(end);
    }
}
