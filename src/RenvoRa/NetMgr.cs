/*
 * BaseNetMgr owns a NetSocketMgr that connects and queues incoming messages, and each Update
 * drains that queue into callbacks. A message goes first to every accepting entry in a callback
 * list, then to one separately set callback. NetMessage carries a code, a payload and a
 * transaction id, and serialises code plus payload, with or without a length prefix. Dispose
 * closes the socket and drops every callback, so callbacks must be registered again before reuse.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace RenvoRa
{
    public class BaseNetMgr
    {
        /// <summary>
        /// socket对象
        /// </summary>
        public NetSocketMgr m_NetSocketMgr;

        /// <summary>
        /// 实现了INetMessageCallback接口的对象列表
        /// </summary>
        protected List<INetMessageCallback> m_MsgCallbacks;

        /// <summary>
        /// 消息回调接口对象
        /// </summary>
        protected INetMessageCallback m_MsgCallback;


        /// <summary>
        /// 构造函数,初始化列表...
        /// </summary>
		public BaseNetMgr()
        {
            m_NetSocketMgr = new NetSocketMgr(this);
            m_MsgCallbacks = new List<INetMessageCallback>();
        }
		
		
		/// <summary>
		/// 建立连接
		/// </summary>
		/// <param name="server">服务端IP</param>
		/// <param name="port">服务端端口</param>
		public bool Connect(string server, int port, ProtocolType type)
		{
		    return m_NetSocketMgr.Connect(server, port, type);
		}

		/// <summary>
		/// 断开连接并做清理
		/// </summary>
		public virtual void Close()
        {
		    //连接管理清除
			m_NetSocketMgr.Close();
		}
		
		/// <summary>
		/// 连接成功处理
		/// </summary>
		public virtual void ConnectSuccess()
		{
		}
		
		/// <summary>
		/// 连接失败处理
		/// </summary>
		public virtual void ConnectFailed()
		{
		}
		
		/// <summary>
		/// 每帧更新,主要用来处理收到的消息
		/// </summary>
		public virtual void Update()
		{
		    HandleMessage();
		}

        /// <summary>
        /// 释放资源,关闭连接并清空消息处理者
        /// </summary>
        public void Dispose()
        {
            // Close is virtual, so a subclass's cleanup runs before the callbacks are cleared.
            Close();
            m_MsgCallbacks.Clear();
            m_MsgCallback = null;
        }

        /// <summary>
        /// 从队列获得第一个消息，并处理
        /// </summary>
        private void HandleMessage()
        {
            NetMessage msg = null;
            // The queue is drained until OnMessage returns null, so a burst of messages is
            // dispatched within the same Update.
            while ((msg = m_NetSocketMgr.OnMessage()) != null)
            {
                // A message goes to every registered callback whose Accept returns true, in
                // registration order; one callback accepting it does not stop the others.
                for (int i = 0; i < m_MsgCallbacks.Count; i++)
                {
                    //如果是接受的消息,则让处理者处理
                    if (m_MsgCallbacks[i].Accept(msg.msgCode))
                    {
                        m_MsgCallbacks[i].HandleMessage(msg);
                    }
                }
                //如果自己的消息处理者接收了消息,则让处理者处理
                if (m_MsgCallback != null && m_MsgCallback.Accept(msg.msgCode))
                {
                    // The single callback runs after the list, so if it is also registered in the
                    // list it handles the same message twice.
                    m_MsgCallback.HandleMessage(msg);
                }
            }
        }

        /// <summary>
        /// 注册一个INetMessageCallback对象到对象列表
        /// </summary>
        /// <param name="callback">INetMessageCallback对象</param>
        /// <returns>注册的INetMessageCallback对象</returns>
        public INetMessageCallback RegisterMsgCallBack(INetMessageCallback callback)
        {
            // Contains prevents duplicates, so registering the same callback again changes nothing
            // and still returns it.
            if (m_MsgCallbacks.Contains(callback))
            {
                return callback;
            }
            m_MsgCallbacks.Add(callback);
            return callback;
        }

        /// <summary>
        /// 移除一个在对象列表中的INetMessageCallback对象
        /// </summary>
        /// <param name="callback"></param>
        public void UnRegisterMsgCallBack(INetMessageCallback callback)
        {
            m_MsgCallbacks.Remove(callback);
        }
		
        /// <summary>
        /// 设置唯一接收消息的INetMessageCallback的对象
        /// </summary>
        /// <param name="callback">INetMessageCallback的对象</param>
        /// <returns>传入的INetMessageCallback的对象</returns>
        public INetMessageCallback SetMsgCallback(INetMessageCallback callback)
        {
            // This replaces any previous single callback; passing null turns this path off, since
            // HandleMessage checks for null.
            m_MsgCallback = callback;
            return callback;
        }
    }


	
	/// <summary>
	/// 网络消息
	/// </summary>
	public class NetMessage
	{
		//事务Id
        public long transactionId;
		//消息码
		public int msgCode;
		//消息内容
		public byte[] content;

        /// <summary>
        /// 构造函数
        /// </summary>
        public NetMessage()
        { }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="msgCode">消息码</param>
		/// <param name="content">内容</param>
		public NetMessage(int msgCode, byte[] content)
		{
			this.msgCode = msgCode;
			this.content = content;
		}

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="transactionId">事务Id</param>
        /// <param name="msgCode">消息码</param>
        /// <param name="content">内容</param>
        public NetMessage(long transactionId, int msgCode, byte[] content)
        {
            this.transactionId = transactionId;
            this.msgCode = msgCode;
            this.content = content;
        }

        /// <summary>
        /// 获得包
        /// </summary>
        /// <returns>合成后的包</returns>
        public virtual byte[] Pack()
        {
            // The layout is the msgCode bytes followed by content, and transactionId is not
            // written; content must be non-null or content.Length throws.
            byte[] msgCode = NetUtils.intToByteArray(this.msgCode);
            int totalLength = msgCode.Length + content.Length;
            byte[] buffer = new byte[totalLength];
            Array.Copy(msgCode, 0, buffer, 0, msgCode.Length);
            Array.Copy(content, 0, buffer, msgCode.Length, content.Length);
            DebuggerUtil.Log("[NetMessage]: pack length="+totalLength);
            return buffer;
        }
		
		
        public virtual byte[] PackWithLength()
        {
            byte[] msgCode = NetUtils.intToByteArray(this.msgCode);
            int totalLength =  msgCode.Length + content.Length;
            byte[] length = NetUtils.intToByteArray(totalLength);
            // The extra 4 bytes hold the length prefix, and the fixed offset 4 assumes
            // intToByteArray yields 4 bytes. For example, a 4-byte code and 10-byte content give
            // totalLength 14 and an 18-byte buffer: bytes 0-3 hold 14, bytes 4-7 the code and
            // bytes 8-17 the content, so the prefix does not count itself.
            byte[] buffer = new byte[totalLength + 4];
            Array.Copy(length, 0, buffer, 0, length.Length);
            Array.Copy(msgCode, 0, buffer, 4, msgCode.Length);
            Array.Copy(content, 0, buffer, msgCode.Length + 4, content.Length);
            DebuggerUtil.Log("[NetMessage]: pack length="+totalLength);


            return buffer;
        }
	}
}
