/*
 * Tracks one request awaiting a reply. Send or ReSend packs it, queues it on NetSocketMgr, stamps
 * the send time and registers it with WaittingResponseMessageMgr, whose Update calls this Update
 * each tick. When the time since the last send passes the limit, it marks itself unmanaged and
 * calls the callback's OnTimeOut. The manager then drops it unless the callback made it managed
 * again. Requests with a timeout of zero or less are never registered.
 */
namespace RenvoRa
{
    public class WaittingResponseMessage
    {
        /// <summary>
        /// Added to the request's own timeout as slack for network delay.
        /// </summary>
        public const int DEFAULT_NET_COST = 5000;//单位：毫秒
        public INetMessageCallback callBack;
        public WaittingResponseMessageMgr mgr;
        public NetSocketMgr netSocketMgr;
        public RequestMessage message;

        private float lastSendRealTime;
        private float timeOut;
        private bool managed;
        public float sendTime;

        public WaittingResponseMessage(INetMessageCallback callBack,
            WaittingResponseMessageMgr mgr,
            NetSocketMgr netSocketMgr,
            RequestMessage message)
        {
            this.callBack = callBack;
            this.mgr = mgr;
            this.netSocketMgr = netSocketMgr;
            this.message = message;
        }
        
        public long TranscationId
        {
            get
            {
                return this.message.transactionId;
            }
        }

        public bool Managed
        {
            get { return this.managed; }
        }

        public void Update()
        {
            if (!this.message.IsHandleTimeOut)
            {
                return;
            }

            if (TimeManager.realtimeSinceStartup - lastSendRealTime > timeOut)
            {
                OnTimeOut();
            }
        }

        private void OnTimeOut()
        {
            OnCancelManaged();
            this.callBack.OnTimeOut(this);
        }

        public void OnManaged()
        {
            if (!this.message.IsHandleTimeOut)
            {
                return;
            }
            this.lastSendRealTime = TimeManager.realtimeSinceStartup;
            // In seconds, to compare with realtimeSinceStartup: a 10000 ms request timeout gives
            // (5000 + 10000) / 1000 = 15.
            this.timeOut = (WaittingResponseMessage.DEFAULT_NET_COST + this.message.timeOut) / 1000.0f;
            this.managed = true;
            // AddMsg ignores an id already present, so a resend keeps the same entry but still
            // restarts the timer set above.
            this.mgr.AddMsg(this);
        }

        public void OnCancelManaged()
        {
            if (!this.message.IsHandleTimeOut)
            {
                return;
            }
            // Only clears the flag; removal happens in the manager's next Update.
            this.managed = false;
        }

        public void Send()
        {
            this.message.PackWithLength();
            netSocketMgr.Send(message);
            sendTime = TimeManager.realtimeSinceStartup;
            OnManaged();
        }

        public void ReSend()
        {
            this.message.PackWithLength();
            this.netSocketMgr.Send(message);
            this.sendTime = TimeManager.realtimeSinceStartup;
            OnManaged();
        }
    }


}
