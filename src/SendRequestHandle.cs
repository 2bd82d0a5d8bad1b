/*
 * Describes a request that may need re-asking and runs its retry loop. ReSendRequestData holds the
 * type, the wait between tries, the number of re-asks and a final callback. Once shown with that
 * data, a SendRequestHandle checks its timer every frame. Each time the timer expires, the handle
 * asks the network again for that type and restarts the timer. After the allowed number of re-asks
 * it runs the callback and asks its controller to remove it.
 */
using UnityEngine;
using System;

public class ReSendRequestData
{
	public ReSendRequestType reSendRequestType;
	public float waitTime;
	public int ReSendCount;
	public Action action;

	/// <summary>
	/// Defaults: a 3-second wait, one re-ask and no callback.
	/// </summary>
	public ReSendRequestData(ReSendRequestType _reSendRequestType, float _waitTime = 3f, int _reSendCount = 1, Action _action = null)
	{
		reSendRequestType = _reSendRequestType;
		waitTime = _waitTime;
		ReSendCount = _reSendCount;
		action = _action;
	}
}

public class SendRequestHandle : MonoBehaviour
{
	public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
	public ReSendRequestData reSendRequestData;
	public ReSendRequestType reSendRequestType;
	private int resendCount;
	private SendReQuestHandleCtrl sendReQuestHandleCtrl;
	public void Show(SendReQuestHandleCtrl _sendReQuestHandleCtrl, object Param)
	{
		sendReQuestHandleCtrl = _sendReQuestHandleCtrl;
		// Null data leaves the handle free, and it starts no timer.
		if(Param == null)
		{
			reSendRequestData = null;
			return;
		}
		sendReQuestHandleCtrl = _sendReQuestHandleCtrl;
		reSendRequestData = (ReSendRequestData)Param;
		reSendRequestType = reSendRequestData.reSendRequestType;
		SetTimeRegulator(true, reSendRequestData.waitTime);
	}
	
	public void SetTimeRegulator(bool isActive, float time)
	{
		if (isActive)
		{
			m_tTimeRegulator.ResetPeriodTime(time);
		}
		else
		{
			m_tTimeRegulator.DisableRegulator();
		}
	}

	void Update () 
	{
		// Trace with ReSendCount 2: the first two expiries restart the timer, raise resendCount to
		// 1 and then 2, and re-ask. The third expiry finds 2 is not below 2, disables the timer,
		// runs the callback and removes the item.
		if(reSendRequestData != null && m_tTimeRegulator.IsTimeEnd())
		{
			if(resendCount < reSendRequestData.ReSendCount)
			{
				SetTimeRegulator(true, reSendRequestData.waitTime);
			}
			else
			{
				m_tTimeRegulator.DisableRegulator();
				if(reSendRequestData.action != null)
				{
					reSendRequestData.action();
				}
				sendReQuestHandleCtrl.RemoveRequestItem(reSendRequestType);
				return;
			}
			resendCount++;
            Debug.Log("   ############################::   " + reSendRequestType + "         resendCount::" + resendCount + "       reSendRequestData.ReSendCount:" + reSendRequestData.ReSendCount + "      reSendRequestData.waitTime:" + reSendRequestData.waitTime);
			NetMgr.Instance.ReaskResponseRequest((int)reSendRequestType);
		}
	}

	/// <summary>
	/// Sets the data to null, which is the free state the controller looks for. It also zeroes the
	/// retry count, since Show does not reset it, so a reused handle starts counting from zero.
	/// </summary>
	public void ClearData()
	{
        m_tTimeRegulator.DisableRegulator();
		resendCount = 0;
		reSendRequestData = null;
	}

}
