/*
 * Builds outgoing request frames carrying a transaction id, a timestamp and a timeout, and caches
 * the packed bytes so repeated sends reuse them. Pack lays out transaction id, timestamp, timeout,
 * message code and content. PackWithLength prefixes that with its length, and every PackWithLength
 * call rewrites the timestamp in place through UpdateTransTime, so the frame carries the time of
 * the latest pack.
 */
using System;
using System.Linq;

namespace RenvoRa
{

    //处理超时和回包的数据-。
    public class RequestMessage : NetMessage
    {
        //时间判断相关的数据-。
        public long transactionTime;
        public int timeOut = 10000;//单位：毫秒

        private byte[] bytes;
        private bool packWithLength;
        private bool pack;

        private int transTimeStartIdxInPack = -1;

        public RequestMessage(int msgCode, byte[] content, int timeOut, long transactionId)
        {
            this.msgCode = msgCode;
            this.content = content;
            // The argument is multiplied by 1000 into milliseconds, so 10 becomes 10000; a value
            // of zero or less turns IsHandleTimeOut off.
            this.timeOut = timeOut * 1000;
            Init(transactionId);
        }

        static long msgTrancId = 0;

        public bool IsHandleTimeOut //是否处理超时。
        {
            get
            {
                return timeOut > 0;
            }
        }

        /// <summary>
        /// The counter is static and shared by all requests. After passing 1000000000000 it
        /// restarts at 1, so 0 is returned only on the very first call.
        /// </summary>
        public static long GenMsgTransactionId()
        {
            if (msgTrancId > 1000000000000) { msgTrancId = 1; }
            return msgTrancId++;
        }

        private void Init(long _transactionId)
        {
            // Only positive ids are kept; zero or negative asks the static counter for one.
            if (_transactionId > 0)
            {
                this.transactionId = _transactionId;
            }
            else
            {
                this.transactionId = RequestMessage.GenMsgTransactionId();
            }
            this.transactionTime = TimeUtil.CurrentTimeMills_Server();
            bytes = null;
            transTimeStartIdxInPack = -1;
            packWithLength = false;
            pack = false;
        }

        public override byte[] Pack()
        {
            if (!pack)
            {
                byte[] msgCodeByte = NetUtils.intToByteArray(this.msgCode);
                byte[] transactionIdBytes = NetUtils.longToByteArray(this.transactionId);
                // The timestamp sits right after the transaction id, so its offset equals the id's
                // byte length.
                transTimeStartIdxInPack = transactionIdBytes.Length;
                byte[] timestampBytes = NetUtils.longToByteArray(this.transactionTime);    
                byte[] timeOutBytes = NetUtils.intToByteArray(this.timeOut);
                
                bytes = Combine(transactionIdBytes, timestampBytes, timeOutBytes, msgCodeByte, content);
                pack = true;
            }
            return bytes;
        }

        public override byte[] PackWithLength()
        {
            if (!packWithLength)
            {
                byte[] packBytes = Pack();
                byte[] lengthBytes = NetUtils.intToByteArray(packBytes.Length);
                // The length prefix shifts the timestamp offset by its own size; the prefix value
                // counts only the packed body, not itself.
                transTimeStartIdxInPack += lengthBytes.Length;
                bytes = Combine(lengthBytes, packBytes);
                packWithLength = true;
            }
            UpdateTransTime();
            return bytes;
        }

        public void UpdateTransTime()
        {
            transactionTime = TimeUtil.CurrentTimeMills_Server();
            byte[] timestampBytes = NetUtils.longToByteArray(this.transactionTime);
            // Overwrites the timestamp inside the cached buffer, which relies on PackWithLength
            // having set bytes and the offset first.
            Array.Copy(timestampBytes, 0, bytes, transTimeStartIdxInPack, timestampBytes.Length);
        }

        public virtual void OnDestroy()
        {
            bytes = null;
            content = null;
        }

        /// <summary>
        /// Concatenates the arrays in argument order into one new buffer.
        /// </summary>
        protected byte[] Combine(params byte[][] arrays)
        {
            byte[] bytes = new byte[arrays.Sum(a => a.Length)];
            int offset = 0;
            foreach (byte[] array in arrays)
            {
                System.Buffer.BlockCopy(array, 0, bytes, offset, array.Length);
                offset += array.Length;
            }
            return bytes;
        }
    }
}
