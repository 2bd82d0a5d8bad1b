/*
 * Rotates this object's transform back and forth inside a window around the local rotation it has
 * when the window is set, alternating a move phase with a short pause. Start records the real-time
 * clock and calls SetCameraMoveRandom, which stores wrapped per-axis bounds and calls Change to
 * pick a direction and phase lengths. Each LateUpdate measures real elapsed time, rotates during
 * the move phase, counts the pause, and then re-randomises. Check runs after every enabled frame
 * and keeps x and y inside their bounds, reversing an axis when it reaches an edge.
 * StopCameraMoveRandom freezes motion by clearing enable.
 */
using UnityEngine;

public class CameraMoveRandom : MonoBehaviour
{
    /// <summary>
    /// Pause length in seconds, set by Change to a random value between 0.1 and 0.2.
    /// </summary>
    private float stopTime;
    /// <summary>
    /// Move-phase length in seconds, set by Change to a random value between 6 and 10.
    /// </summary>
    private float moveTime;
    /// <summary>
    /// Unit direction of rotation with z at 0; Change zeroes any axis whose window has no width,
    /// and Check flips the sign of an axis at each edge.
    /// </summary>
    private Vector3 rotateVelocity = Vector3.zero;
    public float rotateSpeed = 0.6f;
    /// <summary>
    /// Half-width in degrees of the window on each axis, taken around the rotation at set time; z
    /// is not read. The default (0,4,0) gives yaw of plus or minus 4 degrees and no pitch movement.
    /// </summary>
    public Vector3 rotateRange = new Vector3(0, 4, 0);

    /// <summary>
    /// Lower bounds wrapped into 0 to 360. When the window crosses 0, min ends up above max; for
    /// example, a start of 2 with a range of 4 gives min 358 and max 6.
    /// </summary>
    private Vector3 minEular = Vector3.zero;
    private Vector3 maxEular = Vector3.zero;

    /// <summary>
    /// Time spent in the current move phase; timeCounter2 below is time spent in the pause that
    /// follows it.
    /// </summary>
    private float timeCounter1;
    private float timeCounter2;
    /// <summary>
    /// Last sampled TimeManager.realtimeSinceStartup, so the motion follows real time rather than
    /// scaled time.
    /// </summary>
    private float realTime;
    private float deltaTime;
    private bool enable;

    // Use this for initialization
    private void Start()
    {
        realTime = (float) (TimeManager.realtimeSinceStartup);
        SetCameraMoveRandom(rotateRange);
    }

    // Update is called once per frame
    private void LateUpdate()
    {
        // The clock is sampled before the enable check, so elapsed time stays fresh while the
        // motion is stopped.
        deltaTime = (float) (TimeManager.realtimeSinceStartup - realTime);
        realTime = (float) (TimeManager.realtimeSinceStartup);
        // A gap of more than a second, such as after a hitch, counts as zero so the rotation does
        // not jump.
        if (deltaTime > 1)
        {
            deltaTime = 0;
        }
        if (!enable)
        {
            return;
        }
        timeCounter1 += deltaTime;
        if (timeCounter1 < moveTime)
        {
            // Degrees per second are rotateSpeed times the unit direction. At speed 0.6, a 6 to 10
            // second move covers 3.6 to 6 degrees before Check has to turn it back.
            transform.Rotate(rotateVelocity * deltaTime * rotateSpeed);
        }
        else
        {
            // Once the move phase is over, the pause is counted. When it exceeds stopTime, a new
            // direction and new lengths are picked and both counters restart.
            timeCounter2 += deltaTime;
            if (timeCounter2 > stopTime)
            {
                Change();
                timeCounter1 = 0;
                timeCounter2 = 0;
            }
        }
        // Runs during pauses as well, so a rotation set from outside is still pulled back into the
        // window.
        Check();
    }


    private void Change()
    {
        stopTime = Random.Range(0.1f, 0.2f);
        moveTime = Random.Range(6f, 10f);
        // Both components start positive in 0.1 to 1 before normalising; for example, (0.5,0.5)
        // becomes about (0.707,0.707).
        rotateVelocity = new Vector3(Random.Range(0.1f, 1f), Random.Range(0.1f, 1f), 0).normalized;
        // An axis whose min equals max, within float.Epsilon, has zero width, so its velocity is
        // zeroed and it never turns.
        if (minEular.x >= maxEular.x - float.Epsilon && minEular.x <= maxEular.x + float.Epsilon)
        {
            rotateVelocity.x = 0;
        }
        if (minEular.y >= maxEular.y - float.Epsilon && minEular.y <= maxEular.y + float.Epsilon)
        {
            rotateVelocity.y = 0;
        }
    }

    private void Check()
    {
        // Ordinary window where min is below max: at or past either edge the angle is snapped to
        // that edge and the x direction reverses.
        if (minEular.x < maxEular.x)
        {
            if (transform.localEulerAngles.x <= minEular.x)
            {
                rotateVelocity.x = -rotateVelocity.x;
                transform.localEulerAngles = new Vector3(minEular.x, transform.localEulerAngles.y, transform.localEulerAngles.z);
            }
            if (transform.localEulerAngles.x >= maxEular.x)
            {
                rotateVelocity.x = -rotateVelocity.x;
                transform.localEulerAngles = new Vector3(maxEular.x, transform.localEulerAngles.y, transform.localEulerAngles.z);
            }
        }
        else
        {
            // Wrapped window where min is above max: the angle lies outside the allowed range when
            // it is between max and min. For min 358 and max 6, the midpoint is 182, so 10 snaps
            // to 6 and 300 snaps to 358, each reversing direction.
            if (transform.localEulerAngles.x >= maxEular.x && transform.localEulerAngles.x <= minEular.x)
            {
                if (transform.localEulerAngles.x <= minEular.x)
                {
                    if (transform.localEulerAngles.x >= (minEular.x + maxEular.x)/2f)
                    {
                        rotateVelocity.x = -rotateVelocity.x;
                        transform.localEulerAngles = new Vector3(minEular.x, transform.localEulerAngles.y, transform.localEulerAngles.z);
                    }
                }
                if (transform.localEulerAngles.x >= maxEular.x)
                {
                    if (transform.localEulerAngles.x <= (minEular.x + maxEular.x)/2f)
                    {
                        rotateVelocity.x = -rotateVelocity.x;
                        transform.localEulerAngles = new Vector3(maxEular.x, transform.localEulerAngles.y, transform.localEulerAngles.z);
                    }
                }
            }
        }


        // Same edge handling for y as above for x, including the wrapped case.
        if (minEular.y < maxEular.y)
        {
            if (transform.localEulerAngles.y <= minEular.y)
            {
                rotateVelocity.y = -rotateVelocity.y;
                transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, minEular.y, transform.localEulerAngles.z);
            }
            if (transform.localEulerAngles.y >= maxEular.y)
            {
                rotateVelocity.y = -rotateVelocity.y;
                transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, maxEular.y, transform.localEulerAngles.z);
            }
        }
        else
        {
            if (transform.localEulerAngles.y >= maxEular.y && transform.localEulerAngles.y <= minEular.y)
            {
                if (transform.localEulerAngles.y <= minEular.y)
                {
                    if (transform.localEulerAngles.y >= (minEular.y + maxEular.y)/2f)
                    {
                        rotateVelocity.y = -rotateVelocity.y;
                        transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, minEular.y, transform.localEulerAngles.z);
                    }
                }
                if (transform.localEulerAngles.y >= maxEular.y)
                {
                    if (transform.localEulerAngles.y <= (minEular.y + maxEular.y)/2f)
                    {
                        rotateVelocity.y = -rotateVelocity.y;
                        transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, maxEular.y, transform.localEulerAngles.z);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds 360 until the angle is non-negative, then takes the remainder; -4 gives 356 and 364
    /// gives 4.
    /// </summary>
    private float Get0To360(float angle)
    {
        while (angle < 0)
        {
            angle += 360;
        }
        return angle%360;
    }

    /// <summary>
    /// Centres the window on the current local angles at call time, so calling it again re-centres
    /// the window. It also re-enables the motion and starts a fresh phase through Change.
    /// </summary>
    public void SetCameraMoveRandom(Vector3 angleArea)
    {
        enable = true;
        var outAngle = transform.localEulerAngles;
        minEular.x = Get0To360(outAngle.x - angleArea.x);
        maxEular.x = Get0To360(outAngle.x + angleArea.x);
        minEular.y = Get0To360(outAngle.y - angleArea.y);
        maxEular.y = Get0To360(outAngle.y + angleArea.y);
        Change();
    }

    public void StopCameraMoveRandom()
    {
        enable = false;
    }
}
