/// <summary>
/// 记录速度
/// </summary>
public class VelocityTracker
{
    /// <summary>
    /// Window of the ten latest samples; each slot holds one movement delta and the time since the
    /// previous sample.
    /// </summary>
    private static int sampleSize = 10;
    private float[] meanX = new float[sampleSize];
    private float[] meanY = new float[sampleSize];
    private float[] meanTime = new float[sampleSize];
    public float lastTime;
    private int numSamples;

    public void Start(float timeStamp)
    {   
        numSamples = 0;
        for (int i = 0; i < sampleSize; i++)
        {   
            meanX[i] = 0;
            meanY[i] = 0;
            meanTime[i] = 0;
        }
        // Must run before Update so the first interval is measured from timeStamp.
        lastTime = timeStamp;
    }

    public void Update(UnityEngine.Vector2 delta, float timeStamp)
    {
        float calcTime = timeStamp;
        float timeDiff = calcTime - lastTime;
        lastTime = calcTime;

        // After ten samples, the oldest slot is overwritten.
        int index = numSamples % sampleSize;
        meanX[index] = delta.x;
        meanY[index] = delta.y;
        meanTime[index] = timeDiff;
        numSamples++;
    }

    public float GetVelocityX()
    {
        // Mean delta over mean interval equals total movement over total time. Deltas 4 and 6 with
        // intervals of 0.02 s give 5 / 0.02 = 250 per second.
        float meanVX = GetAverage(meanX, numSamples);
        float meanTime = GetAverage(this.meanTime, numSamples);
        if (meanTime == 0)
        {
            return 0.0f;
        }
        else return meanVX / meanTime;
    }

    public float GetVelocityY()
    {
        float meanVY = GetAverage(meanY, numSamples);
        float meanTime = GetAverage(this.meanTime, numSamples);

        if (meanTime == 0)
        {
            return 0.0f;
        }
        else return meanVY / meanTime;
    }

    private float GetAverage(float[] values, int numSamples)
    {
        // Clamping to at least 1 avoids dividing by zero when no samples exist.
        numSamples = UnityEngine.Mathf.Clamp(numSamples, 1, sampleSize);
        float sum = 0;
        for (int i = 0; i < numSamples; i++)
        {
            sum += values[i];
        }
        return sum / numSamples;

    }

}
