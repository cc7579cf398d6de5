/*
 * Checks whether an update server is reachable and downloads a version file. It reads the version
 * found between two markers, compares it with a required one, and also downloads files to disk.
 * FetchPage and FetchPageViaProxy share one path: request the file, turn any failure into a
 * negative code through GetErrorState, and run CompareVersion only while the code is still 0. They
 * return true only when the final code is 0. TestConnection and FetchPageViaProxy capture the
 * default web proxy's credentials first and write them back at the end, while DownloadFileSafely
 * sets them and leaves them set. ProxyCheck runs IsProxyNeeded and then TestConnection when it is
 * constructed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Runtime.CompilerServices;

namespace WebFetch
{
    public static partial class WebRequestHelper
    {
        public enum UpdateState
        {
            Reachable = 0,
            Unreachable = 1,
        }

        /// <summary>
        /// TestConnection only ever returns NO_ERROR, UNKNOWN, HOST_NOT_REACH, TIMEOUT or
        /// PROXY_AUTH_REQ.
        /// </summary>
        public enum ConnectionStatus
        {
            NO_ERROR = 0,
            UNKNOWN = 1,
            HOST_NOT_REACH = 2,
            TIMEOUT = 3,
            PROXY_AUTH_REQ = 4,
            sys = 5,
            read = 6,
            write = 7,
            os = 8,
            external = 9,
            Direct = 10,
            Proxy = 11,
            Offline = 12,
            Blocked = 13,
            Unknown = 1,
        }

        #region RC UPDATE
        /// <summary>
        /// The base address and file name are joined directly, so the base needs its trailing
        /// slash. A failed request sets state to -404, -400, -403 or -999, and a failed version
        /// check sets -220, -221 or -222. err receives the full exception text and ex the short
        /// message.
        /// </summary>
        public static bool FetchPage(string updateURL, string versionCheckFilename, string versionRequired, string versionStartTag, string versionEndTag, out string oXML, out string err, out string ex, out int state)
        {
            oXML = "";
            err = "";
            ex = "";
            // Every out value is set first so each return path leaves them defined, and state 0
            // means no failure so far.
            state = 0;

            // download the update file from server
            HttpWebResponse response;
            string sResponse = "";
            try
            {
                var request = WebRequest.Create(updateURL + versionCheckFilename);
                request.Credentials = CredentialCache.DefaultCredentials;
                response = (HttpWebResponse)request.GetResponse();
                try
                {
                    // A read failure is caught here so that the finally block still closes the
                    // response.
                    sResponse = (new StreamReader(response.GetResponseStream(), Encoding.Default)).ReadToEnd();
                }
                catch (Exception e)
                {
                    err = e.ToString();
                    state = GetErrorState(err, out ex);
                }
                finally
                {
                    response.Close();
                }
            }
            catch (Exception e)
            {
                err = e.ToString();
                state = GetErrorState(err, out ex);
            }

            // check if the downloaded response is the update file
            if (state == 0)
            {
                // Runs only after a successful download and overwrites ex with the comparison
                // message; oXML receives the version text found.
                state = CompareVersion(sResponse, versionStartTag, versionEndTag, out ex, versionRequired, out oXML);
            }

            return state == 0;
        }

        public static bool FetchDefaultPage()
        {
            string xml, err, ex;
            int state;
            // Uses a fixed server, file name, required version and Version tags, and discards
            // every output so the caller sees only true or false.
            return FetchPage(@"http://updates.example/melvara/",
                        @"melvara1506.01.xml",
                        "1506.01.0", "<Version>", "</Version>", out xml, out err, out ex, out state);
        }
        #endregion

        #region PROXY CHECK
        public static bool IsProxyNeeded(string url)
        {
            Uri targetUri = new Uri(url);

            // GetProxy returns the target address itself when no proxy applies, so a different
            // string shows that a proxy is in use.
            var proxyURI = WebRequest.DefaultWebProxy.GetProxy(targetUri).ToString();
            if (!url.EndsWith(@"/")) url += @"/";

            // if there is proxy access most likely the address string will not be the same as the request
            return proxyURI != url;
        }

        // check proxy access
        public static ConnectionStatus TestConnection(string url)
        {
            ConnectionStatus sStatus = ConnectionStatus.NO_ERROR;
            // Saved here and written back after the request, so the call leaves the default
            // proxy's credentials as it found them.
            var dWebProxyCreds = WebRequest.DefaultWebProxy.Credentials;
            try
            {
                // prepare a proxy http request
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url));
                // Uses the system proxy with the logged-on user's credentials. HEAD fetches
                // headers only, with no kept connection and a 6000 ms timeout.
                request.Proxy = WebRequest.GetSystemWebProxy();
                request.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                request.Method = @"HEAD";
                request.KeepAlive = false;
                request.Timeout = 6000;

                // get a response back after a success
                using (WebResponse response = request.GetResponse())
                {
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        if (responseStream != null)
                        {
                            // The body is discarded; reaching this point without an exception is
                            // what counts as success.
                            string result = new StreamReader(responseStream).ReadToEnd();
                            sStatus = ConnectionStatus.NO_ERROR;
                        }
                    }
                }

            }
            catch (WebException we)                                     // exception found
            {
                // Name resolution failures map to HOST_NOT_REACH and timeouts to TIMEOUT; any
                // other web failure is judged by whether a response came back.
                switch (we.Status)
                {                           // check exception in details
                    case WebExceptionStatus.NameResolutionFailure:
                        sStatus = ConnectionStatus.HOST_NOT_REACH;
                        break;
                    case WebExceptionStatus.Timeout:
                        sStatus = ConnectionStatus.TIMEOUT;
                        break;
                    default:
                        var response = we.Response;
                        if (response != null)
                        {
                            // A 407 status from the proxy maps to PROXY_AUTH_REQ.
                            if (((HttpWebResponse)(response)).StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                            {
                                sStatus = ConnectionStatus.PROXY_AUTH_REQ;
                            }
                        }
                        else
                        {
                            sStatus = ConnectionStatus.UNKNOWN;
                        }
                        break;
                }
            }
            catch (Exception) 
            {
                // Covers any other failure, such as the UriFormatException from a malformed url.
                sStatus = ConnectionStatus.UNKNOWN;
            }

            // Runs on every path, because both catch blocks absorb their exceptions.
            WebRequest.DefaultWebProxy.Credentials = dWebProxyCreds;
            return sStatus;
        }
        #endregion

        #region RC UPDATE2
        public static bool FetchPageViaProxy(string updateURL, string versionCheckFilename, 
                    string versionRequired, string versionStartTag, string versionEndTag, 
                    out string oXML, out string err, out string ex, out int state)
        {
            oXML = "";
            err = "";
            ex = "";
            state = 0;

            // Captured so that the restore at the end returns the shared default proxy to its
            // previous credentials.
            var dWebProxyCreds = WebRequest.DefaultWebProxy.Credentials;
            // download the update file from server
            string sResponse = "";
            try
            {
                // prepare a proxy http request
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(updateURL + versionCheckFilename));
                // Same request setup as TestConnection, but with GET so that the version file body
                // is returned.
                request.Proxy = WebRequest.GetSystemWebProxy();
                request.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                request.Method = @"GET";
                request.KeepAlive = false;
                request.Timeout = 6000;

                // get a response back after a success
                using (WebResponse response = request.GetResponse())
                {
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        if (responseStream != null)
                        {
                            sResponse = new StreamReader(responseStream).ReadToEnd();
                        }
                    }
                }

            }
            catch (Exception ep)                                        // exception found
            {
                err = ep.ToString();
                // Any failure, including a malformed address, is reduced to a code by
                // GetErrorState.
                state = GetErrorState(err, out ex);
            }

            // check if the downloaded response is the update file
            if (state == 0)
            {
                state = CompareVersion(sResponse, versionStartTag, versionEndTag, out ex, versionRequired, out oXML);
            }

            WebRequest.DefaultWebProxy.Credentials = dWebProxyCreds;
            return state==0;
        }
        #endregion

        #region show error details
        /// <summary>
        /// <p>This private method shows the error information</p>
        /// </summary>
        private static int GetErrorState(string po4Ex, out string err)
        {
            // Searches the exception text in order, so "404" anywhere in it wins before the other
            // checks. Example: text containing "(403) Forbidden" but no "404" gives -403 and
            // "Access denied". Text matching none of the checks gives -999.
            int i = -999;
            if (po4Ex.IndexOf("404", 0) != -1)
            {
                err = @"The update file does not exist on update server";
                i = -404;
            }
            else if (po4Ex.IndexOf("(400) Bad Request", 0) != -1)
            {
                err = @"Bad request";
                i = -400;
            }
            else if (po4Ex.IndexOf("(403) Forbidden", 0) != -1)
            {
                err = @"Access denied";
                i = -403;
            }
            else
            {
                err = @"Unspecified error";
                i = -999;
            }

            return i;
        }
        #endregion

        #region compare version strings
        /// <summary>
        /// <p>This private method check the version</p>
        /// </summary>
        static private int CompareVersion(string xml, string findStr, string version, out string err, string strRequiredVersion, out string strLocalVersion)
        {
            int i = 0;
            // Example: xml " <Version> 1506.01.0 </Version>" with markers "<Version>" and
            // "</Version>". The text after the start marker is " 1506.01.0 </Version>", and the
            // end marker is at index 11. Remove(11) trimmed gives "1506.01.0", which equals the
            // required version, so the result is 0.
            int num = xml.IndexOf(findStr, 0);
            strLocalVersion = "";
            // A missing start marker, which includes an empty xml string, returns -222.
            if (num == -1)
            {
                err = "Wrong versioning file!";
                i = -222;
            }
            else if (xml == "")
            {
                err = "Update file empty!";
                i = -221;
            }
            else
            {
                // check if local update file contains the required version
                string xml2 = xml.Substring(num + findStr.Length, (xml.Length - (num + findStr.Length)));
                num = xml2.IndexOf(version, 0);
                if (num == -1)
                {
                    err = "Wrong versioning file!";
                    i = -222;
                }
                else
                {
                    // strLocalVersion is filled even on a mismatch, so the caller still sees the
                    // version that was found.
                    strLocalVersion = xml2.Remove(num).Trim(); // get rid of spaces around the version string
                    // Exact ordinal comparison, so "1506.1.0" does not match "1506.01.0".
                    if (strRequiredVersion != strLocalVersion)
                    {
                        err = "Update not successful!";
                        i = -220;
                    }
                    else
                    {
                        err = "Update successful";
                        i = 0;
                    }
                }
            }

            return i;
        }
        #endregion

        // download file
        public static bool DownloadFileSafely(string uri, string fileName, 
            bool useProxy, bool deleteZIP, 
            out string err)
        {
            // check incoming parameters
            if (string.IsNullOrWhiteSpace(uri) |
                string.IsNullOrWhiteSpace(fileName) )
            {
                err = "No value for update address or destination!";
                return false;
            }
            // if proxy - use the default credentials for the default web proxy
            if (useProxy)
            {
                Uri targetUri = new Uri(uri);
                var proxyURI = WebRequest.DefaultWebProxy.GetProxy(targetUri);
                // Sets credentials on the shared default proxy and never restores them, so later
                // requests through that proxy also carry them.
                WebRequest.DefaultWebProxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
            }

            try
            {
                // check for destination path and if doesnt exist - create
                // only accept full paths
                if (Path.IsPathRooted(fileName))
                {
                    string dirPath = Path.GetDirectoryName(fileName);
                    if (string.IsNullOrWhiteSpace(dirPath))
                    {
                        err = "Directory not defined";
                        return false;
                    }
                    else if (!Directory.Exists(dirPath))
                    {
                        // CreateDirectory also creates any missing parent folders.
                        Directory.CreateDirectory(dirPath);
                    }
                }
                else
                {
                    err = "Full path not defined";
                    return false;
                }

                using (WebClient webClient = new WebClient())
                {
                    webClient.DownloadFile(uri, fileName);

                    // remove the downloaded file if requested
                    if (deleteZIP)
                    {
                        // With deleteZIP set, the file is removed right after the download, so
                        // only the success of the download is reported.
                        File.Delete(fileName);
                    }

                    err = string.Empty;
                    return true;
                }

            }
            catch (Exception ep)                                        // exception found
            {
                // Only the exception message is returned; the stack trace is dropped.
                string errMsg = ep.Message;
                err = errMsg;
            }

            return false;
        }

        /// <summary>
        /// Constructing an instance performs a network request. The stored result changes
        /// afterwards only through the setters.
        /// </summary>
        public class ProxyCheck
        {
            private bool bProxy;
            private ConnectionStatus sProxySt;

            #region Properties
            public bool GetUsesProxy()
            {
                return bProxy;
            }

            public void SetUsesProxy(bool value)
            {
                bProxy = value;
            }

            public ConnectionStatus GetStatus()
            {
                return sProxySt;
            }

            public void SetStatus(ConnectionStatus value)
            {
                sProxySt = value;
            }
            #endregion

            #region Constructors
            public ProxyCheck(string url)
            {
                // A malformed url throws from the Uri constructor in IsProxyNeeded, and that
                // exception propagates out of this constructor.
                SetUsesProxy(IsProxyNeeded(url));
                SetStatus(TestConnection(url));
            }
            #endregion
        }
    }
}
