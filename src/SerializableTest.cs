using UnityEngine;

public class SerializableTest : MonoBehaviour {
	public test2 t1;
	/// <summary>
	/// Public but not serialized: t2 is not saved or shown in the inspector, so it stays null
	/// unless set in code.
	/// </summary>
	[System.NonSerialized]
	public test2 t2;
	/// <summary>
	/// Private but serialized, so the inspector value overrides the 1 set here.
	/// </summary>
	[UnityEngine.SerializeField]
	private int a = 1;
	// Use this for initialization
	void Start () {
		Debug.Log("a:"+a.ToString());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

/// <summary>
/// Needed so Unity serializes test2 fields such as t1 inline in the inspector.
/// </summary>
[System.Serializable]
public class test2{
	public int aa = 3;
	public int bb = 4;
}
