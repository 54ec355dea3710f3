using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace eSMS
{
    /// <summary>
    /// Signature of the send events. For OnSMSChanged the sender is the smsObject whose result was
    /// just set.
    /// </summary>
    public delegate void ChangedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Sends a list of SMS through their carriers' HTTP GET or POST interfaces in the background,
    /// with at most MaxSimultaneousConnections requests at a time in all and at most a carrier's
    /// connections at a time to that carrier.
    /// </summary>
    class httpSMSListSend
    {
        public event ChangedEventHandler OnSMSChanged;
        public event ChangedEventHandler OnSMSFinished;

        /// <summary>
        /// The list handed to the last StartSend.
        /// </summary>
        public List<smsObject> smsList = new List<smsObject>();

        // Guards the fields below. No event is raised while it is held, because the form's
        // handlers Invoke onto the UI thread and wait for it.
        private readonly object sendLock = new object();
        private int activeSends;
        private bool stopping;
        private int runningRequests;
        private Dictionary<Carrier, int> carrierRequests = new Dictionary<Carrier, int>();

        /// <summary>
        /// Returns at once, and sends the list on a background thread.
        /// </summary>
        public void StartSend(List<smsObject> smsL)
        {
            lock (sendLock)
            {
                smsList = smsL;
                activeSends++;
                stopping = false;
            }
            // A copy is sent, so the caller's list may change while the send runs.
            List<smsObject> L = new List<smsObject>(smsL);
            Thread T = new Thread(() => SendList(L));
            T.IsBackground = true;
            T.Start();
        }

        /// <summary>
        /// Starts no further request, and returns true once nothing runs any more.
        /// </summary>
        public bool StopSend()
        {
            lock (sendLock)
            {
                stopping = true;
                Monitor.PulseAll(sendLock);
                return activeSends == 0;
            }
        }

        private void SendList(List<smsObject> smsL)
        {
            foreach (smsObject SO in smsL)
            {
                Carrier C = SO.carrier;
                lock (sendLock)
                {
                    // Waits for a free connection, in all and to this carrier.
                    while (!stopping && C != null
                           && (runningRequests >= Math.Max(1, eSMSData.GeneralOptions.MaxSimultaneousConnections)
                               || CarrierRequests(C) >= Math.Max(1, C.connections)))
                        Monitor.Wait(sendLock);
                    if (stopping)
                        break;
                    if (C != null)
                    {
                        runningRequests++;
                        carrierRequests[C] = CarrierRequests(C) + 1;
                    }
                }
                if (C == null)
                {
                    // Without a route nothing is sent. The result stays empty, because the list
                    // reads the carrier's response text whenever a result is set.
                    SO.sendResult = null;
                    Interlocked.Increment(ref eSMSData.GeneralOptions.SStatistics.Error);
                    RaiseSMSChanged(SO);
                    continue;
                }
                Thread T = new Thread(() => SendSMS(SO, C));
                T.IsBackground = true;
                T.Start();
            }
            lock (sendLock)
            {
                while (runningRequests > 0)
                    Monitor.Wait(sendLock);
            }
            if (OnSMSFinished != null)
                OnSMSFinished(this, EventArgs.Empty);
            // Counted down only after the finish event, so a form that waits in StopSend before
            // closing has handled it by then.
            lock (sendLock)
            {
                activeSends--;
            }
        }

        private int CarrierRequests(Carrier C)
        {
            int N;
            return carrierRequests.TryGetValue(C, out N) ? N : 0;
        }

        private void SendSMS(smsObject SO, Carrier C)
        {
            try
            {
                try
                {
                    SO.sendResult = HttpSend(SO, C);
                }
                catch (Exception V_ex)
                {
                    // Refused, timed out or an error status: the message tells which.
                    SO.sendResult = V_ex.Message;
                }
                // The same rule as the list's status column: sent when the carrier's response
                // text is found in the result.
                if (SO.sendResult.Contains(C.response ?? ""))
                    Interlocked.Increment(ref eSMSData.GeneralOptions.SStatistics.Success);
                else
                    Interlocked.Increment(ref eSMSData.GeneralOptions.SStatistics.Error);
                RaiseSMSChanged(SO);
            }
            finally
            {
                lock (sendLock)
                {
                    runningRequests--;
                    carrierRequests[C]--;
                    Monitor.PulseAll(sendLock);
                }
            }
        }

        /// <summary>
        /// Sends one SMS to its carrier, with its values URL-encoded under the carrier's parameter
        /// names, and returns the response body.
        /// </summary>
        private string HttpSend(smsObject SO, Carrier C)
        {
            // A url without a scheme, as the built-in Example carrier's, is taken as http.
            string url = C.url.Contains("://") ? C.url : "http://" + C.url;
            string data = Uri.EscapeDataString(C.phone) + "=" + Uri.EscapeDataString(SO.phone ?? "")
                          + "&" + Uri.EscapeDataString(C.sender) + "=" + Uri.EscapeDataString(SO.sender ?? "")
                          + "&" + Uri.EscapeDataString(C.message) + "=" + Uri.EscapeDataString(SO.message ?? "");
            if (C.postType == Carrier.POSTTYPE.HTTPGET)
                url += (url.Contains("?") ? "&" : "?") + data;
            HttpWebRequest R = (HttpWebRequest)WebRequest.Create(url);
            R.Timeout = eSMSData.GeneralOptions.Timeout * 60000;
            R.ReadWriteTimeout = R.Timeout;
            R.ServicePoint.ConnectionLimit = Math.Max(1, eSMSData.GeneralOptions.MaxSimultaneousConnections);
            if (C.postType == Carrier.POSTTYPE.HTTPPOST)
            {
                byte[] B = Encoding.UTF8.GetBytes(data);
                R.Method = "POST";
                R.ContentType = "application/x-www-form-urlencoded";
                R.ContentLength = B.Length;
                using (Stream S = R.GetRequestStream())
                    S.Write(B, 0, B.Length);
            }
            using (WebResponse response = R.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        private void RaiseSMSChanged(smsObject SO)
        {
            if (OnSMSChanged != null)
                OnSMSChanged(SO, EventArgs.Empty);
        }
    }
}
