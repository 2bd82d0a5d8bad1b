/*
 * Drives login as a polled state machine: SetLoginState stores the state and, except for NONE,
 * resets a timer period, and Update acts only after that timer expires. ConnectSuccess starts an
 * attempt; in LOGINING each expiry retries until Var.MAX_TRYTIMES_LOGIN attempts, then moves to
 * FAILED. FAILED retries once NetMgr reports a connection, and SUCCESS falls to FAILED on
 * disconnect. Nothing here sets SUCCESS, so a caller must pass it to SetLoginState.
 */
using UnityEngine;

public class LoginMgr
{
	/// <summary>
	/// 网络管理实例
	/// </summary>
	private NetMgr m_NetMgr;

	/// <summary>
	/// 登陆状态
	/// </summary>
	private LoginState loginState = LoginState.NONE;
	/// <summary>
	/// 已经登陆成功
	/// </summary>
	public bool IsLoginSuccess{get{return loginState == LoginState.SUCCESS;}}
	
	/// <summary>
	/// 时间调节器
	/// </summary>
	private FlexibleTimeRegulator m_TimeRegular = new FlexibleTimeRegulator();
	
	/// <summary>
	/// 当前登陆次数
	/// </summary>
	private float m_TryTimes = 0;

	public LoginMgr(NetMgr netMgr)
	{
		m_NetMgr = netMgr;
	}

	/// <summary>
	/// 获得登陆状态
	/// </summary>
	/// <returns></returns>
	public LoginState GetLoginState()
	{
		return loginState;
	}
	
	/// <summary>
	/// 设置登陆状态
	/// </summary>
	/// <param name="state">登陆状态</param>
	public void SetLoginState(LoginState state)
	{
		loginState = state;
		switch(loginState)
		{
		    case LoginState.NONE:
			{
				break;
			}
			case LoginState.LOGINING:
			{
				// LOGINING and FAILED get a period of 10 while SUCCESS gets 3, so a lost
				// connection is checked for more often than a stalled login is retried.
				m_TimeRegular.ResetPeriodTime(10);
				break;
			}
		    case LoginState.FAILED:
			{
				m_TimeRegular.ResetPeriodTime(10);
				break;
			}
			
			case LoginState.SUCCESS:
			{
				
				m_TimeRegular.ResetPeriodTime(3);
				break;
			}
		}
	}
	/// <summary>
	/// 更新函数
	/// </summary>
	public void Update()
	{
		switch (loginState)
		{
			case LoginState.NONE:
			{
				
				break;
			}
			case LoginState.LOGINING:
			{//登陆中......
				if(m_TimeRegular.IsTimeEnd())
				{
					// With a limit of 3, ConnectSuccess sends attempt 1; expiries with the count
					// at 1 and 2 send attempts 2 and 3; the next expiry, at 3, moves to FAILED.
					m_TimeRegular.ReEnableRegulator();
					//如果尝试次数还小于 最大尝试次数
					if(m_TryTimes < Var.MAX_TRYTIMES_LOGIN)
					{
						
						UnityEngine.Debug.Log("m_TryTimes < Var.MAX_TRYTIMES_LOGIN");
						Login();
						
					}
					else//否则，登陆失败
					{
						SetLoginState(LoginState.FAILED);
					}
				}
				
				break;
			}
			case LoginState.FAILED:
			{
				
				if(m_TimeRegular.IsTimeEnd())
				{
					m_TimeRegular.ReEnableRegulator();
					if(m_NetMgr.IsConnected())
					{
						m_TryTimes = 0;
						UnityEngine.Debug.Log("m_NetMgr.IsConnected()");
						Login();
					}
				}
				
				break;
			}
			case LoginState.SUCCESS:
			{
				
				if(m_TimeRegular.IsTimeEnd())
				{
					m_TimeRegular.ReEnableRegulator();
					//如果断开连接
					if(!m_NetMgr.IsConnected())
					{
						SetLoginState(LoginState.FAILED);
					}
				}
				
				break;
			}
		}
	}
	
	/// <summary>
	/// 连接成功
	/// </summary>
	public void ConnectSuccess()
	{
		m_TryTimes = 0;
		UnityEngine.Debug.Log("ConnectSuccess()");
		Login();
	}
	
	/// <summary>
	/// 连接失败
	/// </summary>
	public void ConnectFailed()
	{
		SetLoginState(LoginState.FAILED);
	}
	
	/// <summary>
	/// 尝试发送登陆消息 
	/// </summary>
	private void Login()
	{
		m_NetMgr.LoginRequest(0);
		// Entering LOGINING here resets the 10 period, so the next retry is timed from this send.
		SetLoginState(LoginState.LOGINING);
		m_TryTimes += 1;

		//=======网络质量管理组件调用========
		NetMgr.Instance.M_NetQualityMgr.IsLoginingStopHeartBeat();
		
		Debug.Log(" *** login try times=" + m_TryTimes);
	}
}
