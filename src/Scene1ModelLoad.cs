/*
 * On devices not classed as low-end, instantiates the detailed Scene1 model from Resources and
 * statically batches it to cut draw calls.
 */
using UnityEngine;

public class Scene1ModelLoad : MonoBehaviour
{
    void Awake()
    {
        if (!GamePerformanceCtrl.IsBadPhone())
        {
            GameObject obj = Instantiate(Resources.Load("GoodPhoneModel/GoodPhone_Scene1")) as GameObject;
            StaticBatchingUtility.Combine(obj);
        }
    }
}
