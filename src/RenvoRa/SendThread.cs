/*
 * Drains an outgoing NetMessage queue on its own thread, writing each message's length-prefixed
 * bytes to the shared NetworkStream. It sleeps 10 ms whenever the queue is empty and stops once
 * Close clears its flag.
 */
using System;
using System.Threading;
using System.Net.Sockets;

namespace RenvoRa
{

    public class SendThread
    {
        private Thread m_Thread;
        private NetworkStream m_NetWorkStream;
        private ConCurrentQueue<NetMessage> m_Messages;
        private bool m_Processing = true;

        public SendThread(ConCurrentQueue<NetMessage> messages, NetworkStream networkStream)
        {
            this.m_Messages = messages;
            this.m_NetWorkStream = networkStream;
        }

        public void Start()
        {
            m_Thread = new Thread(OnProcess);
            m_Thread.Start();
        }

        public void OnProcess()
        {
            while (m_Processing)
            {
                if (m_Messages.Count() < 1)
                {
                    Thread.Sleep(10);
                    continue;
                }

                NetMessage message = m_Messages.Peek();
                if (message != null)
                {
                    // For a RequestMessage this also refreshes the timestamp inside the bytes just
                    // before writing.
                    byte[] messageByte = message.PackWithLength();
                    m_NetWorkStream.Write(messageByte, 0, messageByte.Length);
                    m_NetWorkStream.Flush();
                    // Peek, then Dequeue after Flush, keeps a message at the head until its bytes
                    // have been written.
                    m_Messages.Dequeue();
                }
            }
        }

        public void Close()
        {
            m_Processing = false;
        }
    }

}
