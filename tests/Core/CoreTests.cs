/*
 * Two groups of tests run against Core's static helpers. NotificationLogTests attaches a handler
 * to NotificationLog, raises one warning, and checks both the event arguments the handler captured
 * and the entries TestLog reports. WebInterfaceTests starts a local HttpListener that answers a
 * single request, then calls WebInterface.HttpGetData against it. A second test points HttpGetData
 * at a port with no server and expects an empty string, not an exception.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Core;
using Xunit;

namespace Tests.Core
{
    public class NotificationLogTests
    {
        [Fact]
        public void RaisedNotificationReachesSubscriberAndIsKeptForReplay()
        {
            TestDatabase.EnsureLoaded();
            NotificationLog.NotificationEventArgs received = null;
            // The delegate is kept in a variable so that the same instance can be removed again at
            // 314.
            EventHandler<NotificationLog.NotificationEventArgs> handler = (s, e) => received = e;
            NotificationLog.Notification += handler;
            try
            {
                NotificationLog.RaiseNotifyEvent(this, "Test", NotificationLog.NotificationLevel.Warning, "hello log");
            }
            finally
            {
                // The event is static, so removing the handler in finally keeps it from outliving
                // this test even when raising throws.
                NotificationLog.Notification -= handler;
            }
            Assert.Equal("Test", received.SenderName);
            Assert.Equal(NotificationLog.NotificationLevel.Warning, received.Level);
            // Raising the event also puts the message into what TestLog.Logged() returns, not only
            // into subscribers' event arguments.
            Assert.Contains(TestLog.Logged(), n => n.Message == "hello log");
        }

    }

    public class WebInterfaceTests
    {
        /// <summary>
        /// Serves one answer on 127.0.0.1 and returns the address.
        /// </summary>
        private static string ServeOnce(HttpListener listener, string body)
        {
            // Next(1000) gives 0 to 999, so the port falls between 18000 and 18999.
            int port = 18000 + new Random().Next(1000);
            string prefix = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(prefix);
            listener.Start();
            // There is only one BeginGetContext, so only the first request is answered. The reply
            // is the body followed by the request path, so "text at " and /a/b give "text at
            // /a/b".
            listener.BeginGetContext(ar =>
            {
                var ctx = listener.EndGetContext(ar);
                byte[] bytes = Encoding.UTF8.GetBytes(body + ctx.Request.Url.AbsolutePath);
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }, null);
            return prefix;
        }

        [Fact]
        public void HttpGetDataFetchesText()
        {
            using (var listener = new HttpListener())
            {
                string prefix = ServeOnce(listener, "text at ");
                Assert.Equal("text at /a/b", WebInterface.HttpGetData(prefix + "a/b"));
            }
        }

        [Fact]
        public void HttpGetDataIsEmptyWhenNothingAnswers()
        {
            // Port 1 on loopback is expected to refuse the connection, and HttpGetData turns that
            // into string.Empty.
            Assert.Equal(string.Empty, WebInterface.HttpGetData("http://127.0.0.1:1/nothing"));
        }
    }
}
