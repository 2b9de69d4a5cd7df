/*
 * Tests WebClientHelper.GetHtml against a local HttpListener. One test serves a single request and
 * records the cookie and headers that arrive with it. The other aims at a port with nothing
 * listening and expects an empty string.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using App;
using Xunit;

namespace App.Tests
{
    public class WebClientHelperTests
    {
        private static int FreePort()
        {
            // Port 0 lets the OS pick a free port; stopping the listener frees it for the test,
            // though another process could take it in between.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public async Task GetHtmlSendsCookiesAndHeadersAndDecodesTheBody()
        {
            string url = "http://127.0.0.1:" + FreePort() + "/gig/";
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                string cookie = null, userAgent = null, referer = null;
                // The server runs on another thread because GetHtml blocks until it gets the
                // response.
                Task serve = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    cookie = context.Request.Headers["Cookie"];
                    userAgent = context.Request.UserAgent;
                    referer = context.Request.Headers["Referer"];
                    byte[] body = Encoding.UTF8.GetBytes("<h1>내 상품</h1>");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });
                CookieContainer cookies = new CookieContainer();
                cookies.Add(new Cookie("session", "abc", "/", "127.0.0.1"));
                Dictionary<string, string> headers = new Dictionary<string, string> { { "User-Agent", "test-agent" }, { "Referer", "http://127.0.0.1/" } };

                string html = WebClientHelper.GetHtml(url, null, cookies, Encoding.UTF8, headers);

                // The wait is capped at five seconds so a stuck server can't hang the test, and
                // the captured values are read after it.
                await Task.WhenAny(serve, Task.Delay(5000));
                Assert.Equal("<h1>내 상품</h1>", html);
                Assert.Equal("session=abc", cookie);
                Assert.Equal("test-agent", userAgent);
                Assert.Equal("http://127.0.0.1/", referer);
            }
        }

        [Fact]
        public void GetHtmlGivesEmptyWhenNothingAnswers()
        {
            string url = "http://127.0.0.1:" + FreePort() + "/";
            // Nothing listens on the freed port, so the connection fails and GetHtml's catch gives
            // string.Empty; a null cookie container just sends no cookies.
            Assert.Equal(string.Empty, WebClientHelper.GetHtml(url, null, null, Encoding.UTF8, new Dictionary<string, string>()));
        }
    }
}
