/// <summary>
/// Smallest and largest of the values scanned; GetSuccess stays false until one value is added,
/// so a level with no rows shows "unknown".
/// </summary>
public class ScanMinMaxInt
{
    bool success = false;
    int min;
    int max;

    public bool GetSuccess { get { return success; } }
    public int Min { get { return min; } }
    public int Max { get { return max; } }

    public void Add(int value)
    {
        if (!success)
        {
            min = value;
            max = value;
            success = true;
            return;
        }
        if (value < min) min = value;
        if (value > max) max = value;
    }
}

public class ScanMinMaxFloat
{
    bool success = false;
    float min;
    float max;

    public bool GetSuccess { get { return success; } }
    public float Min { get { return min; } }
    public float Max { get { return max; } }

    public void Add(float value)
    {
        if (!success)
        {
            min = value;
            max = value;
            success = true;
            return;
        }
        if (value < min) min = value;
        if (value > max) max = value;
    }
}
