using UnityEngine;

/// <summary>
/// Spinning wheel of the mini-game spin screen. OnStartClick sets it turning; OnStopClick, once
/// the server has chosen the prize, slows it down onto that prize's sector and then tells the
/// screen (AnimEnd). ErrorStop halts it where it is when the request failed.
/// </summary>
public class LuckyTurntable : MonoBehaviour
{
    public Transform tWheel;
    /// <summary>
    /// Prize sectors on the wheel, sector 0 at angle 0 and counted clockwise.
    /// </summary>
    public int sectorCount = 8;
    /// <summary>
    /// Degrees per second while spinning freely.
    /// </summary>
    public float maxSpeed = 720f;
    /// <summary>
    /// Whole turns made between the stop and landing.
    /// </summary>
    public int stopTurns = 2;

    private enum State
    {
        Idle,
        Spinning,
        Stopping,
    }

    private UI_MiniGames_Spin uiSpin;
    private State state = State.Idle;
    private float angle = 0f;
    private float speed = 0f;
    private float stopAngle = 0f;
    private int targetIndex = 0;

    public void Show(UI_MiniGames_Spin _uiSpin)
    {
        uiSpin = _uiSpin;
        state = State.Idle;
        NGUITools.SetActive(gameObject, true);
    }

    public void OnStartClick(int index)
    {
        targetIndex = index;
        speed = maxSpeed;
        state = State.Spinning;
    }

    /// <summary>
    /// Lands on the index's sector after stopTurns more turns, slowing evenly to a halt.
    /// </summary>
    public void OnStopClick(int index)
    {
        targetIndex = index;
        if (state == State.Idle)
        {
            speed = maxSpeed;
        }
        float sectorAngle = 360f / Mathf.Max(1, sectorCount);
        float target = Wrap(targetIndex * sectorAngle);
        float current = Wrap(angle);
        stopAngle = angle + Wrap(target - current) + 360f * stopTurns;
        state = State.Stopping;
    }

    public void ErrorStop()
    {
        state = State.Idle;
        speed = 0f;
    }

    void Update()
    {
        switch (state)
        {
            case State.Spinning:
                angle += speed * Time.deltaTime;
                break;
            case State.Stopping:
                // Even slowing: the speed falls with the square root of the angle still to go.
                float left = stopAngle - angle;
                float total = 360f * stopTurns + 360f;
                float step = Mathf.Max(speed * Mathf.Sqrt(Mathf.Clamp01(left / total)), 30f) * Time.deltaTime;
                if (step >= left)
                {
                    angle = stopAngle;
                    state = State.Idle;
                    ApplyAngle();
                    if (uiSpin != null)
                    {
                        uiSpin.AnimEnd();
                    }
                    return;
                }
                angle += step;
                break;
            default:
                return;
        }
        ApplyAngle();
    }

    private static float Wrap(float value)
    {
        value %= 360f;
        return value < 0f ? value + 360f : value;
    }

    private void ApplyAngle()
    {
        tWheel.localEulerAngles = new Vector3(0f, 0f, -Wrap(angle));
    }
}
