/*
 * Picks a performance tier from device memory and applies a matching shader LOD cap and frame-rate
 * target; IsBadPhone reports whether the low tier was chosen.
 */
using UnityEngine;

public class GamePerformanceCtrl : MonoBehaviour {

	public GamePerformanceCtrl()
	{
	}
    public static SystemPerformance systemPerformance = SystemPerformance.High;

    public static void GamePerformanceSetting()
    {
        int memoryFlag = SystemInfo.graphicsMemorySize;
        int memSysInfo = SystemInfo.systemMemorySize;

        // Both SystemInfo sizes are in megabytes and are summed. For example, 512 graphics plus
        // 256 system gives 768, the middle tier: LOD 501 at 45 fps. Below 700 gives low, and 1000
        // or more gives High.
        int sumMemoryinfo = memoryFlag + memSysInfo;

        //判断显统内存大小
        systemPerformance = SystemPerformance.middle;
        if (sumMemoryinfo < 700)
        {
            systemPerformance = SystemPerformance.low;
        }
        else if (sumMemoryinfo < 1000)
        {
            systemPerformance = SystemPerformance.middle;
        }
        else
        {
            systemPerformance = SystemPerformance.High;
        }


        switch (systemPerformance)
        {
            case SystemPerformance.low:
                Shader.globalMaximumLOD = 200;
                Application.targetFrameRate = 30;
                break;
            case SystemPerformance.middle:
                Shader.globalMaximumLOD = 501;
                Application.targetFrameRate = 45; 
                break;
            case SystemPerformance.High:
                Shader.globalMaximumLOD = 501;
                Application.targetFrameRate = 60;
                break;
        }


        Debug.Log("*************************************Permance**************");
        //测试用
        Debug.Log("SystemInfo.graphicsMemorySize:" + SystemInfo.graphicsMemorySize);
        Debug.Log("SystemInfo.systemMemorySize:" + SystemInfo.systemMemorySize);
        Debug.Log("Sum Memeroy:" + (SystemInfo.systemMemorySize + SystemInfo.graphicsMemorySize));
    }

    public static  bool IsBadPhone()
    {
        // Reads the tier stored by GamePerformanceSetting, so it returns false until that has run.
        return (systemPerformance == SystemPerformance.low);
    }
}
