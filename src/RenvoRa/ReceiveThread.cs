/*
 * Reads length-prefixed frames from a NetworkStream on a background thread and turns each into a
 * NetMessage on a queue shared with NetSocketMgr. Each frame is a 4-byte length followed by an
 * 8-byte transaction id, a 4-byte message code and the content, read in that order into reused
 * buffers. The loop sleeps 10 ms while no data is available and shuts the socket down when the
 * peer has closed. It stops on Close or on any exception.
 */
using System;
using System.IO;
using System.Threading;
using System.Net.Sockets;

namespace RenvoRa
{
    public class ReceiveThread
    {
        private Thread m_Thread;
        private NetworkStream m_NetWorkStream;
        private ConCurrentQueue<NetMessage> m_Messages;
        /// <summary>
        /// Cleared by Close or by an exception; checked after each read step so a stop request
        /// takes effect between fields.
        /// </summary>
        private bool m_Processing = true;
        private byte[] lengthBytes = new byte[4];
        private byte[] contentBytes;
        private byte[] transcationIdBytes = new byte[8];
        private byte[] msgCodeBytes = new byte[4];
        /// <summary>
        /// Upper bound on the buffer used for content reads.
        /// </summary>
        private const int READ_CHUNK_SIZE = 8192;

        public ReceiveThread(ConCurrentQueue<NetMessage> messages, NetworkStream networkStream)
        {
            this.m_Messages = messages;
            this.m_NetWorkStream = networkStream;
        }

        public void Start()
        {
            m_Thread = new Thread(OnProcess);
            // A background thread does not keep the process alive on exit.
            m_Thread.IsBackground = true;
            m_Thread.Start();
            m_Thread.IsBackground = true;
            DebuggerUtil.Log("[***ReceiveThread***]: start success ");
        }

        private void OnProcess()
        {
            while (m_Processing)
            {
                try
                {
                    if (!m_NetWorkStream.DataAvailable)
                    {
                        // A socket that polls readable with nothing to read was closed by the
                        // remote side: it is shut down, so that Connected turns false and the
                        // connection manager reconnects, and this thread ends.
                        if (m_NetWorkStream.Socket.Poll(0, SelectMode.SelectRead) && m_NetWorkStream.Socket.Available == 0)
                        {
                            m_NetWorkStream.Socket.Shutdown(SocketShutdown.Both);
                            break;
                        }
                        System.Threading.Thread.Sleep(10);
                        continue;
                    }

                    // 1.读长度4字节Length=Content+transactionId+msgCode(没有长度)
                    int readCount = -1;
                    int readedCount = 0;
                    System.Array.Clear(lengthBytes, 0, 4);
                    // Each pass asks only for the bytes still missing. Once all 4 are in, the
                    // request size is zero, Read returns 0 and the loop ends; it also ends if the
                    // stream reports end of data.
                    while ((readCount = m_NetWorkStream.Read(lengthBytes, readedCount, 4 - readedCount)) > 0)
                    {
                        readedCount += readCount;
                    }

                    // The prefix excludes itself, so content is the prefix minus the 8-byte
                    // transaction id and 4-byte code: a prefix of 20 gives 8 content bytes, and 12
                    // gives an empty message.
                    int contentLength = NetUtils.byteArrayToInt(lengthBytes) - 8 - 4; //去除长度所占的位,去除消息流水号
                    if (!m_Processing)
                    {
                        break;
                    }

                    // A prefix below 12 skips the frame after consuming only the 4 length bytes.
                    if (contentLength < 0)
                    {
                        continue;
                    }
                    //2.读取消息流水号
                    readCount = -1;
                    readedCount = 0;
                    System.Array.Clear(transcationIdBytes, 0, 8);
                    while ((readCount = m_NetWorkStream.Read(transcationIdBytes, readedCount, 8 - readedCount)) > 0)
                    {
                        readedCount += readCount;
                    }
                    long transId = NetUtils.byteArrayToLong(transcationIdBytes);
                    if (!m_Processing)
                    {
                        break;
                    }
                    // 3.读消息编号
                    readCount = -1;
                    readedCount = 0;
                    System.Array.Clear(msgCodeBytes, 0, 4);
                    while ((readCount = m_NetWorkStream.Read(msgCodeBytes, readedCount, 4 - readedCount)) > 0)
                    {
                        readedCount += readCount;
                    }
                    int msgCode = NetUtils.byteArrayToInt(msgCodeBytes);
                    if (!m_Processing)
                    {
                        break;
                    }

                    // 4.读出剩余的内容
                    if (contentLength > 0)
                    {
                        using (MemoryStream contentStream = new MemoryStream())
                        {
                            // The buffer is no larger than the content or 8192 bytes, and each
                            // Read asks for no more than what remains, so bytes of the next frame
                            // are never consumed here. 20000 content bytes take at least three
                            // reads, of up to 8192, 8192 and 3616 bytes.
                            byte[] chunk = new byte[Math.Min(contentLength, READ_CHUNK_SIZE)];
                            readCount = -1;
                            readedCount = 0;
                            while ((readCount = m_NetWorkStream.Read(chunk, 0, Math.Min(chunk.Length, contentLength - readedCount))) > 0)
                            {
                                if (!m_Processing)
                                {
                                    break;
                                }
                                contentStream.Write(chunk, 0, readCount);
                                readedCount += readCount;
                                if (readedCount == contentLength)
                                {
                                    break;
                                }
                            }
                            // contentBytes is a field, but it is reassigned for every frame before
                            // use.
                            contentBytes = contentStream.ToArray();
                        }
                        if (!m_Processing)
                        {
                            break;
                        }
                        // 放回接收列表
                        m_Messages.Enqueue(new NetMessage(transId, msgCode, contentBytes));
                    }
                    else
                    {
                        // A zero-length body is queued with null content, not an empty array.
                        m_Messages.Enqueue(new NetMessage(transId, msgCode, null));
                    }
                }
                catch (Exception e)
                {
                    // Any exception ends the loop for good; the thread does not retry.
                    m_Processing = false;
                    //接受失败   
                    DebuggerUtil.LogError("[***ReceiveThread***]: exception=" + e.ToString());
                }
            }
        }

        public void Close()
        {
            m_Processing = false;
        }
    }

}
