/*
 * Tests NetTools only against local servers. SftpFactAttribute turns the upload test into a
 * skipped xUnit fact unless ALLETEC_SFTP_USER is set. The web reads go to an HttpListener on a
 * free loopback port, and each of the three GetWebContent variants triggers one request.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using AlleTec.System2.Net2;
using Xunit;

namespace AlleTec.Tests
{
    /// <summary>Runs only where .ci/run started an SSH server on 127.0.0.1 and set ALLETEC_SFTP_USER/ALLETEC_SFTP_KEY.</summary>
    public sealed class SftpFactAttribute : FactAttribute
    {
        public SftpFactAttribute()
        {
            // Setting Skip in the constructor makes xUnit report the test as skipped instead of
            // running it.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ALLETEC_SFTP_USER"))) Skip = "no local SSH server (ALLETEC_SFTP_USER unset)";
        }
    }

    public class NetToolsTests
    {
        [SftpFact]
        public void UploadsBySftpUnderFreeName()
        {
            string user = Environment.GetEnvironmentVariable("ALLETEC_SFTP_USER"), key = Environment.GetEnvironmentVariable("ALLETEC_SFTP_KEY");
            // A fresh GUID folder per run ensures the first upload finds the name free.
            string file = Path.Combine(Path.GetTempPath(), "alletec-upload.html"), folder = "upload-" + Guid.NewGuid().ToString("N");
            File.WriteAllText(file, "<p>Aufgabe</p>");
            Assert.Equal("https://schule.test/" + folder + "/aufgabe.html", NetTools.Upload(file, "aufgabe", "127.0.0.1", user, key, "https://schule.test", folder));
            // Upload returns base URL + folder + name + ".html". A second upload under a taken
            // name gets the suffix "-002".
            Assert.Equal("https://schule.test/" + folder + "/aufgabe-002.html", NetTools.Upload(file, "aufgabe", "127.0.0.1", user, key, "https://schule.test", folder));
        }

        [Fact]
        public void ReadsWebContentFromLocalServer()
        {
            // Port 0 lets the system pick a free port. The TcpListener is stopped again so the
            // HttpListener can bind to that port.
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            int port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            string url = "http://127.0.0.1:" + port + "/aufgabe.html";
            using (var server = new HttpListener())
            {
                server.Prefixes.Add("http://127.0.0.1:" + port + "/");
                server.Start();
                // The background loop answers exactly three requests, one per call below, and
                // echoes the path. The ö and ß in the reply check that each method decodes the
                // body as UTF-8.
                Task.Run(() =>
                {
                    for (int i = 0; i < 3; i++)
                    {
                        var context = server.GetContext();
                        byte[] body = Encoding.UTF8.GetBytes("<p>Größe: " + context.Request.Url.AbsolutePath + "</p>");
                        context.Response.ContentType = "text/html; charset=utf-8";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                });
                Assert.Equal("<p>Größe: /aufgabe.html</p>", NetTools.GetWebContent(url));
                Assert.Equal("<p>Größe: /aufgabe.html</p>", NetTools.GetWebContentUTF8(url));
                Assert.Equal("<p>Größe: /aufgabe.html</p>", NetTools.GetWebContent2(url));
            }
            // This runs after the listener is disposed and uses default port 80 rather than the
            // test port.
            Assert.True(NetTools.CheckInternetConnection("http://127.0.0.1/"));
        }
    }
}
