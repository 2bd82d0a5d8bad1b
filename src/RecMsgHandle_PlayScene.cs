/*
 * Network callback for the play scene: the constructor stores the given NetMgr, and Accept returns
 * true for every message code.
 */
using UnityEngine;
using RenvoRa;
using Google.ProtocolBuffers;

public class RecMsgHandle_PlayScene:INetMessageCallback
{
	private NetMgr m_NetMgr;

	public RecMsgHandle_PlayScene(NetMgr netMgr){
		m_NetMgr = netMgr; 
	}

	#region INetMessageCallback implementation

	public bool Accept (int msgCode)
	{
		return true;
	}

	public void HandleMessage (RenvoRa.NetMessage responseMsg)
	{
	}

	public void OnTimeOut (RenvoRa.WaittingResponseMessage msg)
	{
	}

	#endregion
}
