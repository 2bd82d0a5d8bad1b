/*
 * Holds requests awaiting replies, keyed by transaction id. Update ticks each one and collects
 * those no longer managed into a separate list. It removes them only after the loop, because a
 * Dictionary cannot be modified while its keys are being enumerated. OnResponse removes a request
 * when its reply arrives and reports the round-trip time.
 */
using System.Collections.Generic;

namespace RenvoRa
{
    public class WaittingResponseMessageMgr
    {
        Dictionary<long, WaittingResponseMessage> manageMsgs;
        List<WaittingResponseMessage> nomanageMsgs;

        public WaittingResponseMessageMgr()
        {
            manageMsgs = new Dictionary<long, WaittingResponseMessage>();
            nomanageMsgs = new List<WaittingResponseMessage>();
        }
        public void Update()
        {
            if (!CheckValid())
            {
                return;
            }
            WaittingResponseMessage waitMessage = null;
            foreach (long id in manageMsgs.Keys)
            {
                waitMessage = this.manageMsgs[id];
                waitMessage.Update();
                // A timeout callback that calls ReSend sets Managed back to true, and AddMsg
                // returns early on the existing id, so such a request stays registered.
                if (!waitMessage.Managed)
                {
                    nomanageMsgs.Add(waitMessage);
                }
            }
            for (int i = 0; i < nomanageMsgs.Count; ++i)
            {
                this.RemoveMsg(nomanageMsgs[i]);
            }
            nomanageMsgs.Clear();
        }

        public void AddMsg(WaittingResponseMessage msg)
        {
            if (!CheckValid())
            {
                return;
            }
            if (manageMsgs.ContainsKey(msg.TranscationId))
            {
                return;
            }
            manageMsgs.Add(msg.TranscationId, msg);
        }
        public void RemoveMsg(WaittingResponseMessage msg)
        {
            if (!CheckValid())
            {
                return;
            }
            if (manageMsgs.ContainsKey(msg.TranscationId))
            {
                manageMsgs.Remove(msg.TranscationId);
            }
        }
        /// <summary>
        /// Returns the seconds since the request's sendTime and unregisters it; an unknown id, such
        /// as one already removed after a timeout, gives float.MaxValue.
        /// </summary>
        public float OnResponse(long transaction_id)
        {
            if (!CheckValid())
            {
                return float.MaxValue;
            }
            float t = float.MaxValue;
            if (manageMsgs.ContainsKey(transaction_id))
            {
                t = TimeManager.realtimeSinceStartup - manageMsgs[transaction_id].sendTime;
                manageMsgs.Remove(transaction_id);
            }
            return t;
        }

        void ClearAll()
        {
            if (!CheckValid())
            {
                return;
            }
            manageMsgs.Clear();
            nomanageMsgs.Clear();
        }

        public void Init()
        {
            ClearAll();
        }

        /// <summary>
        /// Both collections are set in the constructor; every method here checks this guard first.
        /// </summary>
        bool CheckValid()
        {
            return manageMsgs != null && nomanageMsgs != null;
        }
    }
}
