/*
 * Checks whether a URL is reached through the system proxy and whether an HTTP request to it
 * succeeds, reducing the outcome to a ProbeResult. Describe turns that result into display text.
 * Both checks run in the constructor, so building a ProxyProbe performs a blocking network request
 * of up to six seconds. The results are then read from UsesProxy and Result.
 */
using System;
using System.Net;

namespace App.Connectivity.Probing
{
    internal class ProxyProbe
    {
        private bool usesProxy;

        private Records.DataContainer.ProbeResult result;

        internal bool UsesProxy
        {
            get { return this.usesProxy; }
            set { this.usesProxy = value; }
        }

        internal Records.DataContainer.ProbeResult Result
        {
            get { return this.result; }
            set { this.result = value; }
        }

        /// <summary>
        /// DetectProxy runs first. A malformed url makes new Uri throw out of the constructor,
        /// since DetectProxy has no handler.
        /// </summary>
        internal ProxyProbe(string url)
        {
            this.UsesProxy = DetectProxy(url);
            this.Result = Probe(url);
        }
        /// <summary>
        /// Compares against each known value in turn. Any value that matches none of them,
        /// including No, gets the last fallback string.
        /// </summary>
        internal string Describe(Records.DataContainer.ProbeResult probeResult)
        {
            string text;
            if (probeResult.Equals(Records.DataContainer.ProbeResult.Ok))
            {
                text = ResourceStrings.Lookup.Get(44506);
            }
            else
            {
                if (probeResult.Equals(Records.DataContainer.ProbeResult.ProxyCredentialsRequired))
                {
                    text = ResourceStrings.Lookup.Get(44534);
                }
                else
                {
                    if (probeResult.Equals(Records.DataContainer.ProbeResult.NotResolving))
                    {
                        text = ResourceStrings.Lookup.Get(44554);
                    }
                    else
                    {
                        if (probeResult.Equals(Records.DataContainer.ProbeResult.ServerNotResolving))
                        {
                            text = ResourceStrings.Lookup.Get(44656);
                        }
                        else
                        {
                            text = ResourceStrings.Lookup.Get(44718);
                        }
                    }
                }
            }
            return text;
        }
        /// <summary>
        /// GetProxy returns the destination itself when no proxy applies. The url is given a
        /// resource-defined ending if it lacks one and is then compared with that address. Any
        /// difference means a proxy is in use.
        /// </summary>
        private static bool DetectProxy(string url)
        {
            Uri uri = new Uri(url);
            string proxyAddress = WebRequest.DefaultWebProxy.GetProxy(uri).ToString();
            if (!url.EndsWith(ResourceStrings.Lookup.Get(44780)))
            {
                url += ResourceStrings.Lookup.Get(44786);
            }
            return proxyAddress != url;
        }
        private static Records.DataContainer.ProbeResult Probe(string url)
        {
            Records.DataContainer.ProbeResult probeResult = Records.DataContainer.ProbeResult.Ok;
            // Saved so the shared default proxy's credentials are put back once the probe
            // finishes, whichever branch it takes.
            ICredentials savedCredentials = WebRequest.DefaultWebProxy.Credentials;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url));
                // The request uses the system proxy with the current user's default credentials,
                // so a proxy that needs Windows authentication can be passed.
                request.Proxy = WebRequest.GetSystemWebProxy();
                request.Proxy.Credentials = CredentialCache.DefaultCredentials;
                request.Method = ResourceStrings.Lookup.Get(44792);
                request.KeepAlive = false;
                // Timeout is in milliseconds, so 6000 allows six seconds before the request ends
                // with a Timeout status.
                request.Timeout = 6000;
                using (WebResponse response = request.GetResponse())
                {
                    using (System.IO.Stream stream = response.GetResponseStream())
                    {
                        if (stream != null)
                        {
                            // The body is read to the end only so the exchange completes; its
                            // content is discarded.
                            new System.IO.StreamReader(stream).ReadToEnd();
                            probeResult = Records.DataContainer.ProbeResult.Ok;
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // Maps transport failures: a DNS failure gives ServerNotResolving and a timeout
                // gives NotResolving.
                switch (ex.Status)
                {
                    case WebExceptionStatus.NameResolutionFailure:
                        probeResult = Records.DataContainer.ProbeResult.ServerNotResolving;
                        break;
                    case WebExceptionStatus.Timeout:
                        probeResult = Records.DataContainer.ProbeResult.NotResolving;
                        break;
                    default:
                        // In other cases, an HTTP 407 reply marks that proxy credentials are
                        // required, and no reply at all gives No.
                        WebResponse response = ex.Response;
                        if (response != null)
                        {
                            if (((HttpWebResponse)response).StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                            {
                                probeResult = Records.DataContainer.ProbeResult.ProxyCredentialsRequired;
                            }
                        }
                        else
                        {
                            probeResult = Records.DataContainer.ProbeResult.No;
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception that is not a WebException, such as a failure while building the
                // request, gives No.
                probeResult = Records.DataContainer.ProbeResult.No;
            }
            WebRequest.DefaultWebProxy.Credentials = savedCredentials;
            return probeResult;
        }
    }
}
