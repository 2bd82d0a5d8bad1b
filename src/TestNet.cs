using UnityEngine;

/// <summary>
/// Test driver that runs the network manager's setup, connect and per-frame update from one scene
/// object.
/// </summary>
public class TestNet : MonoBehaviour
{
    private static TestNet instance;

    public static TestNet Instance
    {
        get
        {
            return instance;
        }
    }

    void Awake()
    {
        instance = this;
        // Init runs in Awake so the manager is ready before Connect in Start.
        NetMgr.Instance.Init();
    }

    // Use this for initialization
    void Start ()
    {
        NetMgr.Instance.Connect();
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Network processing advances only while this component updates.
        NetMgr.Instance.Update();
    }
}
