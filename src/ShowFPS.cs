/*
 * Shows frames per second in an NGUI label, recomputed once per updateInterval of real time.
 */
using UnityEngine;

public class ShowFPS : MonoBehaviour
{
    public UILabel label;
    private float updateInterval = 1;
    
    private float lastInterval;
    private int frames;

    // Use this for initialization
    void Start()
    {
        lastInterval = Time.realtimeSinceStartup;
        frames = 0;
    }
    
    // Update is called once per frame
    void Update()
    {
        ++frames;
        float timeNow = Time.realtimeSinceStartup;
        // Example: 59 frames over 1.02 s of unscaled time gives about 57.8. Without a label,
        // frames keep accumulating.
        if (timeNow > lastInterval + updateInterval && label != null)
        {
            float fps = frames / (timeNow - lastInterval);
            label.text = "FPS:" + fps.ToString("f00");
            frames = 0;
            lastInterval = timeNow;  
        }
    }
}
