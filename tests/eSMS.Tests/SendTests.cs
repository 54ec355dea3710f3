/*
 * Drives sending against TestGateway, an HttpListener on a free loopback port that records each
 * request and can hold its answers back through Release. The first test loads a CSV through the
 * main form, sends it from the menu, and checks the requests, the list view, the statistics and
 * the effect of deleting a route. The other tests call httpSMSListSend directly through Send,
 * covering no carrier, a refused connection, and Stop while a request is held.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using Xunit;

namespace eSMS.Tests
{
    /// <summary>
    /// A gateway on 127.0.0.1 inside the test: it keeps each request's method and values and
    /// answers "OK" where a text came, else "FAIL".
    /// </summary>
    sealed class TestGateway : IDisposable
    {
        HttpListener listener = new HttpListener();
        /// <summary>
        /// The listener thread fills this list and the test thread reads it, so entries are added
        /// under a lock on the list.
        /// </summary>
        public List<KeyValuePair<string, NameValueCollection>> Requests = new List<KeyValuePair<string, NameValueCollection>>();
        /// <summary>
        /// It starts set, so requests are answered at once. A test resets it to hold every answer
        /// until it is set again.
        /// </summary>
        public ManualResetEvent Release = new ManualResetEvent(true);
        public int Port;

        public TestGateway()
        {
            // Binding to port 0 makes the system pick a free port. That port is read and then
            // released so that the HttpListener can take it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext C;
                // GetContext throws once Dispose closes the listener, and that ends the thread.
                try { C = listener.GetContext(); } catch { return; }
                // A GET carries the values in its query, a POST in its form body.
                NameValueCollection values = HttpUtility.ParseQueryString(C.Request.HttpMethod == "POST"
                    ? new StreamReader(C.Request.InputStream).ReadToEnd() : C.Request.Url.Query);
                lock (Requests)
                    Requests.Add(new KeyValuePair<string, NameValueCollection>(C.Request.HttpMethod, values));
                Release.WaitOne();
                // The GET carrier sends its text as text and the POST carrier sends it as body. A
                // request with missing or empty text gets FAIL.
                bool hasText = !string.IsNullOrEmpty(values["text"] ?? values["body"]);
                byte[] B = Encoding.UTF8.GetBytes(hasText ? "OK id=" + Requests.Count : "FAIL");
                C.Response.OutputStream.Write(B, 0, B.Length);
                C.Response.Close();
            }
        }

        public void Dispose()
        {
            // Release is set first so that a Serve thread blocked in WaitOne can answer, instead
            // of hanging on a held request.
            Release.Set();
            listener.Close();
        }
    }

    public class SendTests
    {
        static Carrier Gateway(string name, string url, Carrier.POSTTYPE type, string message)
        {
            // phone, sender and message hold the names of the request parameters, as the asserts
            // on to, from, text and body show. response holds the text that marks an answer as
            // sent.
            return new Carrier { name = name, url = url, postType = type, phone = "to", sender = "from", message = message, response = "OK", connections = 2 };
        }

        [Fact]
        public void SendAllPostsEachSmsUnderTheCarriersNamesAndCountsTheResults()
        {
            string dir = TestHelper.Reset();
            using (TestGateway G = new TestGateway())
            using (global::eSMS.eSMS F = new global::eSMS.eSMS())
            {
                F.Show();
                // This URL has no scheme and already carries a query. The assert on user shows
                // that the query is kept next to the added values.
                eSMSData.carrierList.Add(Gateway("Get", "127.0.0.1:" + G.Port + "/sms?user=u", Carrier.POSTTYPE.HTTPGET, "text"));
                eSMSData.carrierList.Add(Gateway("Post", "http://127.0.0.1:" + G.Port + "/sms", Carrier.POSTTYPE.HTTPPOST, "body"));
                eSMSData.routingList.Add(new Route { countryCode = "49", carrierName = "Get" });
                eSMSData.routingList.Add(new Route { countryCode = "33", carrierName = "Post" });
                // The CSV has three rows. The first is quoted text with a comma, an ampersand and
                // a percent sign, which must arrive unchanged. The second is a 00 number that goes
                // to the POST carrier. The third has an empty quoted text.
                File.WriteAllText(Path.Combine(dir, "a.csv"), "+4915112345678,Shop,\"Hi & bye, 100%\"\n0033612345678,Shop,Bonjour\n+4915199999999,Shop,\"\"\n");
                TestHelper.AnswerFileDialog(Path.Combine(dir, "a.csv"));
                TestHelper.ClickMenu(F, "addFileToolStripMenuItem_Click");

                // Sending runs in the background. The Stop item stays enabled while it runs, and
                // the test pumps messages until Stop is disabled.
                TestHelper.ClickMenu(F, "sendAllToolStripMenuItem_Click");
                ToolStripMenuItem stop = TestHelper.Get<ToolStripMenuItem>(F, "stopToolStripMenuItem");
                Assert.True(stop.Enabled);
                TestHelper.PumpUntil(() => !stop.Enabled);

                // The row with empty text is still sent as a request, and the gateway answers it
                // with FAIL.
                Assert.Equal(3, G.Requests.Count);
                // The empty-text row also goes by GET, so this match skips the request whose text
                // is empty.
                NameValueCollection get = G.Requests.Find(R => R.Key == "GET" && R.Value["text"] != "").Value;
                Assert.Equal(new[] { "u", "+4915112345678", "Shop", "Hi & bye, 100%" }, new[] { get["user"], get["to"], get["from"], get["text"] });
                NameValueCollection post = G.Requests.Find(R => R.Key == "POST").Value;
                Assert.Equal(new[] { "0033612345678", "Shop", "Bonjour" }, new[] { post["to"], post["from"], post["body"] });

                ListView view = TestHelper.Get<ListView>(F, "smsListView");
                // Column 7 shows the status. FAIL lacks the carrier's OK response, so the third
                // row shows Error.
                Assert.Equal(new[] { "Sent", "Sent", "Error" }, new[] { view.Items[0].SubItems[7].Text, view.Items[1].SubItems[7].Text, view.Items[2].SubItems[7].Text });
                Assert.Equal("FAIL", eSMSData.smsList[2].sendResult);
                Assert.Equal(2, eSMSData.GeneralOptions.SStatistics.Success);
                Assert.Equal(1, eSMSData.GeneralOptions.SStatistics.Error);
                Assert.Equal("3/3 SMSes", TestHelper.Get<ToolStripStatusLabel>(F, "toolStripStatusText").Text);
                Assert.True(TestHelper.Get<ToolStripMenuItem>(F, "sendAllToolStripMenuItem").Enabled);
                Assert.True(TestHelper.Get<ToolStripMenuItem>(F, "fileToolStripMenuItem").Enabled);

                // A sent row whose only route is deleted has no carrier, and shows no status.
                TestHelper.WhenShown<Routing>(D =>
                {
                    TestHelper.Get<ListBox>(D, "routeListBox").SelectedIndex = 0;
                    TestHelper.Press(D, "buttonDelete");
                    TestHelper.Press(D, "buttonOK");
                });
                // The handler opens the Routing dialog. There the timer set up above deletes the
                // first route, the one for 49, and confirms.
                TestHelper.ClickMenu(F, "routesToolStripMenuItem_Click");
                Assert.Null(eSMSData.smsList[0].carrier);
                Assert.Equal(new[] { "", "Sent" }, new[] { view.Items[0].SubItems[7].Text, view.Items[1].SubItems[7].Text });
            }
        }

        /// <summary>
        /// Sends the list on its own, and waits for OnSMSFinished.
        /// </summary>
        static List<smsObject> Send(httpSMSListSend hsls, params smsObject[] list)
        {
            // OnSMSChanged can be raised on other threads, which is why the collected list is
            // locked.
            List<smsObject> changed = new List<smsObject>();
            ManualResetEvent finished = new ManualResetEvent(false);
            hsls.OnSMSChanged += (s, e) => { lock (changed) changed.Add((smsObject)s); };
            hsls.OnSMSFinished += (s, e) => finished.Set();
            hsls.StartSend(new List<smsObject>(list));
            Assert.True(finished.WaitOne(20000));
            return changed;
        }

        [Fact]
        public void SmsWithoutCarrierSendsNothingAndCountsAnError()
        {
            TestHelper.Reset();
            // +888 matches no country and so no route, which leaves the SMS without a carrier.
            smsObject SO = TestHelper.Sms(1, "+8881234567", "Shop", "Hi");
            SO.sendResult = "earlier result";
            // Exactly one change is reported, and the earlier result is cleared to null rather
            // than replaced.
            Assert.Equal(new[] { SO }, Send(new httpSMSListSend(), SO));
            Assert.Null(SO.sendResult);
            Assert.Equal(1, eSMSData.GeneralOptions.SStatistics.Error);
            Assert.Equal(0, eSMSData.GeneralOptions.SStatistics.Success);
        }

        [Fact]
        public void RefusedRequestGivesTheErrorsMessageAndCountsAnError()
        {
            TestHelper.Reset();
            int port;
            // Disposing the gateway at once frees its port, so the later request to that port is
            // refused.
            using (TestGateway G = new TestGateway())
                port = G.Port;
            smsObject SO = TestHelper.Sms(1, "+4915112345678", "Shop", "Hi");
            SO.carrier = Gateway("Gone", "127.0.0.1:" + port + "/", Carrier.POSTTYPE.HTTPGET, "text");
            Send(new httpSMSListSend(), SO);
            Assert.False(string.IsNullOrEmpty(SO.sendResult));
            Assert.DoesNotContain("OK", SO.sendResult);
            Assert.Equal(1, eSMSData.GeneralOptions.SStatistics.Error);
        }

        [Fact]
        public void StopEndsTheSendOnceTheRequestUnderWayHasEnded()
        {
            TestHelper.Reset();
            eSMSData.GeneralOptions.MaxSimultaneousConnections = 1;
            using (TestGateway G = new TestGateway())
            {
                // Answers are held, so the first request stays under way until Release is set.
                G.Release.Reset();
                Carrier C = Gateway("Gw", "127.0.0.1:" + G.Port + "/", Carrier.POSTTYPE.HTTPGET, "text");
                List<smsObject> list = new List<smsObject>();
                for (int I = 1; I <= 3; I++)
                {
                    list.Add(TestHelper.Sms(I, "+4915112345678", "Shop", "Hi"));
                    list[I - 1].carrier = C;
                }
                httpSMSListSend hsls = new httpSMSListSend();
                // StopSend returns true when the sender is idle and false while a request is under
                // way. Later the test pumps messages until it returns true again.
                Assert.True(hsls.StopSend());
                int finished = 0;
                hsls.OnSMSFinished += (s, e) => Interlocked.Increment(ref finished);
                hsls.StartSend(list);
                TestHelper.PumpUntil(() => G.Requests.Count == 1);
                // The pause gives a second request time to show up, if one were sent.
                Thread.Sleep(200);
                // One connection in all: the second request waits for the first.
                Assert.Single(G.Requests);
                Assert.False(hsls.StopSend());
                G.Release.Set();
                TestHelper.PumpUntil(() => hsls.StopSend());
                // Stop was called before the held answer came back, so only the first SMS is sent,
                // OnSMSFinished is raised once, and the later SMSes keep a null result.
                Assert.Equal(1, finished);
                Assert.Single(G.Requests);
                Assert.StartsWith("OK", list[0].sendResult);
                Assert.Null(list[1].sendResult);
                // The sender keeps the list it was given, not a copy of it.
                Assert.Same(list, hsls.smsList);
            }
        }
    }
}
