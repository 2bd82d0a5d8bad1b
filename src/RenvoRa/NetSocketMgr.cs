/*
 * Manages one client stream socket. Connect parses an IP literal and starts an asynchronous
 * connect. When that connect completes, ConnectCallback wraps the socket in a NetworkStream and
 * starts a SendThread and a ReceiveThread on it. The two message queues are created once in the
 * constructor and survive reconnects, so Send can enqueue before a connection exists, and the
 * caller polls OnMessage to drain received messages. The connect outcome is reported through
 * BaseNetMgr.ConnectSuccess or ConnectFailed, not through Connect's return value. Close stops both
 * threads and closes stream and socket; Dispose also empties both queues.
 */
using UnityEngine;
using System.IO;
using System;
using System.Net;
using System.Net.Sockets;

namespace RenvoRa
{
    public class NetSocketMgr
    {
        string m_Server = string.Empty;
        int m_Port = 5678;
        BaseNetMgr m_BaseNetMgr;
        System.Net.Sockets.ProtocolType m_ProtocolType;
        Socket m_Socket;
        NetworkStream m_netWorkStream;
        /// <summary>
        /// Outgoing messages; the SendThread created on each successful connect reads from this
        /// same queue instance.
        /// </summary>
        ConCurrentQueue<NetMessage> m_SendMessages;
        /// <summary>
        /// Incoming messages filled by the ReceiveThread and drained by OnMessage; the instance
        /// outlives any single connection.
        /// </summary>
        ConCurrentQueue<NetMessage> m_ReceiveMessages;
        SendThread m_SendThread;
        ReceiveThread m_ReceiveThread;
        public NetSocketMgr(BaseNetMgr baseNetMgr)
        {
            m_BaseNetMgr = baseNetMgr;
            m_SendMessages = new ConCurrentQueue<NetMessage>();
            m_ReceiveMessages = new ConCurrentQueue<NetMessage>();
        }
        /// <summary>
        /// Logs which check failed before returning false, so each false read also writes an error
        /// log line.
        /// </summary>
        public bool Connected
        {
            get
            {
                if (m_Socket == null)
                {
                    Debug.LogError("IsConnect:m_Socket ==null!");
                }
                else if (!m_Socket.Connected)
                {
                    Debug.LogError("IsConnect:m_Socket.Connected");
                }
                return m_Socket != null && m_Socket.Connected;
            }
        }
        public bool Connect(string server, int port, ProtocolType type)
        {
            m_Server = server;
            m_Port = port;
            m_ProtocolType = type;
            // The previous threads, stream and socket are stopped first, so reconnecting with the
            // same manager does not leave a second pair of threads on the old stream.
            Close();
            return _Connect();
        }
        private bool _Connect()
        {
            try
            {
                // IPAddress.Parse accepts only a literal address, so a host name throws here and
                // is reported through ConnectFailed with a false return.
                IPAddress ip = IPAddress.Parse(m_Server);
                IPEndPoint ipe = new IPEndPoint(ip, m_Port);

                m_Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, m_ProtocolType);
                // BeginConnect returns at once; the true below only means the attempt started, and
                // the outcome arrives in ConnectCallback on another thread.
                m_Socket.BeginConnect(ipe, ConnectCallback, this);
                DebuggerUtil.LogInfo("[ *** NetSocketMgr **** ]:  start connect ip=" + m_Server + " ****");
                return true;//连接成功
            }
            catch (Exception e)
            {
                m_BaseNetMgr.ConnectFailed();
                DebuggerUtil.LogWarning("[ *** NetSocketMgr *** ]:**** connect error **** e:" + e.ToString());
            }
            return false;//连接失败
        }
        void ConnectCallback(System.IAsyncResult ar)
        {
            try
            {
                m_Socket.EndConnect(ar);
                // Stream and threads are created only after EndConnect succeeds; a failed connect
                // throws from EndConnect and skips them.
                m_netWorkStream = new NetworkStream(m_Socket);
                m_SendThread = new SendThread(m_SendMessages, m_netWorkStream);
                m_SendThread.Start();
                m_ReceiveThread = new ReceiveThread(m_ReceiveMessages, m_netWorkStream);
                m_ReceiveThread.Start();

                m_BaseNetMgr.ConnectSuccess();
                DebuggerUtil.LogInfo("[ **** NetSocketMgr **** ]:**** connect susccess ****");
            }
            catch (Exception e)
            {
                m_BaseNetMgr.ConnectFailed();
                DebuggerUtil.LogWarning("[ *** NetSocketMgr *** ]:**** connect callback error **** e:" + e.ToString());
            }
        }
        /// <summary> 
        /// 关闭Socket 
        /// <summary> 
        public void Close()
        {
            if (m_SendThread != null) m_SendThread.Close();
            if (m_ReceiveThread != null) m_ReceiveThread.Close();
            if (m_netWorkStream != null) m_netWorkStream.Close();
            if (m_Socket != null) m_Socket.Close();
        }

        /// <summary> 
        /// 清理
        /// <summary> 
        public void Dispose()
        {
            Close();
            if (m_SendMessages != null)
                m_SendMessages.Clear();
            if (m_ReceiveMessages != null)
                m_ReceiveMessages.Clear();
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        public void Send(NetMessage message)
        {
            m_SendMessages.Enqueue(message);
        }

        /// <summary>
        /// 收到消息
        /// </summary>
        public NetMessage OnMessage()
        {
            // Returns null when nothing is queued, so callers can poll repeatedly until null.
            if (m_ReceiveMessages.Count() < 1) return null;
            return m_ReceiveMessages.Dequeue();
        }
        /// <summary>
        /// Probes the link by sending zero bytes in non-blocking mode. With no network interface it
        /// returns false at once, and any SocketException other than the one noted below counts as
        /// disconnected. The socket's original Blocking setting is restored in finally.
        /// </summary>
        private bool IsSocketConnected()
        {
            bool isNetWork = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            if (!isNetWork)
            {
                return false;
            }
            bool connectState = true;
            bool blockingState = m_Socket.Blocking;
            try
            {
                byte[] tmp = new byte[1];
                m_Socket.Blocking = false;
                m_Socket.Send(tmp, 0, SocketFlags.None);
                connectState = true;
                DebuggerUtil.Log("------ =" + (1111));
            }
            catch (SocketException e)
            {
                // 产生 10035 == WSAEWOULDBLOCK 错误，说明被阻止了，但是还是连接的
                if (e.NativeErrorCode.Equals(10035))
                {
                    connectState = true;
                    DebuggerUtil.Log("------ is =" + (2222));
                }
                else
                {
                    connectState = false;
                    DebuggerUtil.Log("------ is =" + (33333));
                }
            }
            finally
            {
                m_Socket.Blocking = blockingState;
            }
            return connectState;
        }
        public static bool IsConnected(Socket socket)
        {
            try
            {
                // Poll reporting readable with nothing Available means the peer has closed, giving
                // false; readable with data, or not readable, counts as connected.
                return !(socket.Poll(1, SelectMode.SelectRead) && socket.Available == 0);
            }
            catch (SocketException) 
            {
                DebuggerUtil.LogError(" [ *** NetSocketMgr ***] : check connect exception");
                return false;
            }
        }
    }
}
