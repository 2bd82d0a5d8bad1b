/*
 * Keeps one SendRequestHandle per ReSendRequestType, so each pending request has its own retry
 * timer, and remembers recent response ids to spot duplicates. AddReSendRequestData reuses or
 * obtains a handle for the type and starts it. RemoveRequestItem clears that handle and drops the
 * type from the map, leaving the object in the pool for GetSendRequestHandle to reuse. Other code
 * reaches the class through a static Instance set in Awake.
 */
using UnityEngine;
using System.Collections.Generic;

public class SendReQuestHandleCtrl : MonoBehaviour
{
	public SendRequestHandle NormalReSendItem;
	public List<SendRequestHandle> AllReSendItems;
	public Dictionary<ReSendRequestType,SendRequestHandle> AllReSendEvent = new Dictionary<ReSendRequestType, SendRequestHandle>();

	public static List<long> ResponesIds=new List<long>();
    public static int ResponesID = 0;
    /// <summary>
    /// Returns true when the id was already seen; otherwise it records the id and returns false.
    /// Once the list holds more than 100 ids the oldest is dropped before adding, so at most 101
    /// are kept.
    /// </summary>
    public bool SetResponesIds(long id)
    {
        if (ResponesIds.Contains(id))
        {
            return true;
        }
        if (ResponesIds.Count > 100) {
            ResponesIds.RemoveAt(0);
        }
        ResponesIds.Add(id);
        return false;
    }

    private void Awake()
    {
        Instance = this;
    }
    private static SendReQuestHandleCtrl instance;
    public static SendReQuestHandleCtrl Instance {
        get {
            // Reading this before Awake has run logs an error and returns null.
            if (instance == null)
            {
                Debug.LogError("SendReQuestHandleCtrl.Instance == null!");
            }
            return instance;
        }
        set { instance = value; }
    }

	/// <summary>
	/// A pooled handle counts as free when its request data is null. If none is free, a copy of the
	/// template is created under this object, added to the pool and returned. If there is no
	/// template either, the result is null.
	/// </summary>
	public SendRequestHandle GetSendRequestHandle()
	{
		for(int i=0 ; i< AllReSendItems.Count;i++)
		{
			if(AllReSendItems[i].reSendRequestData == null)
			{
				return AllReSendItems[i];
			}
		}
		if(null != NormalReSendItem)
		{
			GameObject TempObj = Instantiate(NormalReSendItem.gameObject) as GameObject;
			TempObj.transform.SetParent(transform);
			TempObj.transform.localPosition = Vector3.zero;
			SendRequestHandle SendReqObj = TempObj.GetComponent<SendRequestHandle>();
			SendReqObj.reSendRequestData = null;
			AllReSendItems.Add(SendReqObj);
			return SendReqObj;
		}
		return null;
	}
	public void AddReSendRequestData(object Param)
	{
		if (Param == null)
			return;
		ReSendRequestData reSendRequestDate = (ReSendRequestData)Param;
		if(AllReSendEvent == null)
		{
			AllReSendEvent = new Dictionary<ReSendRequestType, SendRequestHandle>();
		}
		// For a type already tracked, the existing handle is reused. For a new type a handle is
		// taken from the pool, and it may be null.
		if(AllReSendEvent.ContainsKey(reSendRequestDate.reSendRequestType))
		{
			AllReSendEvent[reSendRequestDate.reSendRequestType].reSendRequestData = reSendRequestDate;
		}
		else
		{
			AllReSendEvent.Add(reSendRequestDate.reSendRequestType, GetSendRequestHandle());
		}
		// The handle is null when the pool had nothing free and no template exists; in that case
		// nothing is shown.
		if(null != AllReSendEvent[reSendRequestDate.reSendRequestType])
		{
			AllReSendEvent[reSendRequestDate.reSendRequestType].Show(this,reSendRequestDate);
		}
	}

	public void RemoveRequestItem(ReSendRequestType _reSendRequestType)
	{
		// Unknown types return quietly.
		if(AllReSendEvent == null || !AllReSendEvent.ContainsKey(_reSendRequestType))
			return;
		if(AllReSendEvent.ContainsKey(_reSendRequestType))
		{
			AllReSendEvent[_reSendRequestType].ClearData();
			AllReSendEvent.Remove(_reSendRequestType);
			return;
		}
		Debug.LogError("ReSendRequestType is not Right:"+_reSendRequestType);
	}
}
