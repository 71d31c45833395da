/*
 * Static network helpers: a ping-based reachability check, three ways to download a URL's body as
 * a string, and an SFTP upload. The three download helpers differ only in how the bytes are
 * decoded. GetWebContent also changes the process-wide TLS setting, which affects every later
 * request. Upload connects, ensures a remote subfolder exists, and picks an unused ".html" name
 * there. It streams the local file up and returns the public URL, or an empty string on failure.
 */
using Renci.SshNet;
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace AlleTec.System2.Net2
{
    /// <summary>
    /// Klasse mit statischen Methoden zum leichteren Uploaden
    /// </summary>
    public static class NetTools
    {
        /// <summary>
        /// Prüft ob eine Internetverbindung besteht
        /// </summary>
        /// <param name="adress">Die Adresse, die auf Pingbarkeit überprüft wird</param>
        /// <returns></returns>
        public static bool CheckInternetConnection(string adress = "https://www.google.de/")
        {
            // Any failure returns false instead of throwing, whether it is a malformed URI, an
            // unresolvable host or a ping error.
            try
            {
                Uri uri = new Uri(adress);
                string host = uri.Host;

                Ping ping = new Ping();
                // ICMP echo with a 3000 ms timeout; a host that blocks ping reports false even if
                // it serves HTTP.
                PingReply pingReply = ping.Send(host, 3000);
                if (pingReply.Status == IPStatus.Success)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        public static string GetWebContent(string url)
        {
            // This sets a static ServicePointManager value, so the protocol choice applies to all
            // later requests in the process, not just this one.
            ServicePointManager.
               SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

            // A non-success HTTP status surfaces as a WebException thrown here.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            string responseText = string.Empty;
            using (System.IO.Stream resStream = response.GetResponseStream())
            {
                // Without an explicit encoding, StreamReader decodes as UTF-8 unless a byte order
                // mark says otherwise.
                using (System.IO.StreamReader sr = new System.IO.StreamReader(resStream))
                {
                    char[] cs = new char[256];
                    // Reads 256-char chunks and appends each one until Read returns 0 at end of
                    // stream.
                    int count = sr.Read(cs, 0, 256);

                    while (count > 0)
                    {
                        string str = new string(cs, 0, count);
                        responseText += str;
                        count = sr.Read(cs, 0, 256);
                    }
                }
            }

            return responseText;
        }

        /// <summary>
        /// UTF-8-Version von <see cref="GetWebContent(string)"/>
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetWebContentUTF8(string url)
        {
            WebClient wc = new WebClient();
            // Downloaded bytes are decoded as UTF-8.
            wc.Encoding = System.Text.Encoding.UTF8;
            return wc.DownloadString(url);
        }

        public static string GetWebContent2(string url)
        {

            WebClient wc = new WebClient();
            // Encoding.Default is the system ANSI code page on .NET Framework but UTF-8 on .NET
            // Core, so results depend on the runtime.
            wc.Encoding = System.Text.Encoding.Default;
            return wc.DownloadString(url);
        }

        /// <summary>
        /// Lädt eine Datei per SFTP hoch und sichert sie ab. 
        /// <para>Binärdaten sind damit nicht möglich</para>
        /// <seealso cref="GetWebContent(string)"/>
        /// </summary>
        /// <param name="fileName">Volle Adresse der Datei, die auf den Webserver hochgeladen wird</param>
        /// <param name="targetName">Zieldateiname</param>
        public static string Upload(string fileName, string targetName, string host = null, string connectionUser = null, string connectionKey = null, string basicUrl = null, string subFolder = null)
        {
            // Each null or whitespace-only argument falls back to a built-in default, so callers
            // may pass only fileName and targetName.
            if (string.IsNullOrWhiteSpace(host)) host = "ssh.strato.de";
            if (string.IsNullOrWhiteSpace(connectionUser)) connectionUser = "teacher@uploads.example";
            if (string.IsNullOrWhiteSpace(connectionKey)) connectionKey = "CONNECTION_KEY_PLACEHOLDER";
            if (string.IsNullOrWhiteSpace(basicUrl)) basicUrl = @"https://uploads.example/users";
            if (string.IsNullOrWhiteSpace(subFolder)) subFolder = "_backup";


            System.IO.FileInfo fi = new System.IO.FileInfo(fileName);

            // connectionKey is used as the SFTP password.
            PasswordAuthenticationMethod passAuth = new PasswordAuthenticationMethod(connectionUser, connectionKey);
            ConnectionInfo info = new ConnectionInfo(host, connectionUser, new AuthenticationMethod[] { passAuth });

            string ret = string.Empty;

            using (var client = new SftpClient(info))
            {
                string fName = targetName + ".html";

                try
                {
                    client.Connect();

                    // Later Exists and UploadFile calls resolve names relative to this subfolder.
                    if (!client.Exists(subFolder.Trim())) client.CreateDirectory(subFolder.Trim());
                    client.ChangeDirectory(subFolder);

                    int fileIndex = 1;

                    // The name "report.html" is tried first; if it is taken, the index starts at
                    // 2, giving "report-002.html", then "report-003.html". The "000" format pads
                    // to three digits and widens beyond 999.
                    while (client.Exists(fName))
                    {
                        fileIndex++;
                        fName = targetName + "-" + fileIndex.ToString("000") + ".html";
                    }


                    using (System.IO.FileStream fs = System.IO.File.OpenRead(fileName))
                    {
                        client.UploadFile(fs, fName);
                    }

                }
                catch (Exception ex)
                {
                    // Any failure while connecting, creating the folder or uploading shows a
                    // warning and returns an empty string, which callers must check for.
                    ShowMessage.Warning(ex.Message);
                    return string.Empty;
                }

                // With subFolder "_backup" and fName "report-002.html", the result is basicUrl +
                // "/_backup/report-002.html".
                ret = basicUrl + "/" + subFolder + "/" + fName;

                client.Disconnect();
            }

            return ret;
        }
    }
}
