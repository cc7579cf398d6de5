/*
 * Gathers the settings and outcome of one proxy check as plain read/write properties with no logic
 * of their own. It covers status, retry count, target, mode, proxy, timeout, entries, an enabled
 * flag and a group. The constructor gives every field except Group a starting value.
 */
using System;

namespace App.Connectivity
{
    public class ProxyCheckReport
    {
        private Records.DataContainer.ProxyStatus status;

        private int retryCount;

        private string target;

        private Records.DataContainer.ProgressStep proxyMode;

        private string proxy;

        private TimeSpan timeout;

        private System.Collections.Generic.List<App.Connectivity.Models.ProxyEntry> entries;

        private bool isEnabled;

        private Records.DataContainer.TestGroup group;

        public Records.DataContainer.ProxyStatus Status
        {
            get { return this.status; }
            set { this.status = value; }
        }

        public int RetryCount
        {
            get { return this.retryCount; }
            set { this.retryCount = value; }
        }

        public string Target
        {
            get { return this.target; }
            set { this.target = value; }
        }

        public Records.DataContainer.ProgressStep ProxyMode
        {
            get { return this.proxyMode; }
            set { this.proxyMode = value; }
        }

        public string Proxy
        {
            get { return this.proxy; }
            set { this.proxy = value; }
        }

        public TimeSpan Timeout
        {
            get { return this.timeout; }
            set { this.timeout = value; }
        }

        public System.Collections.Generic.List<App.Connectivity.Models.ProxyEntry> Entries
        {
            get { return this.entries; }
            set { this.entries = value; }
        }

        public bool IsEnabled
        {
            get { return this.isEnabled; }
            set { this.isEnabled = value; }
        }

        public Records.DataContainer.TestGroup Group
        {
            get { return this.group; }
            set { this.group = value; }
        }

        public ProxyCheckReport()
        {
            // Status and ProxyMode start at their Unknown members, RetryCount at 0, the strings
            // empty and Timeout at zero. Group is not set here and keeps its type's default.
            this.Status = Records.DataContainer.ProxyStatus.Unknown;
            this.RetryCount = 0;
            this.Target = string.Empty;
            this.ProxyMode = Records.DataContainer.ProgressStep.Unknown;
            this.Proxy = string.Empty;
            this.Timeout = TimeSpan.Zero;
            // Entries starts as an empty list so callers can Add to it without a null check,
            // though the setter can still replace it with null.
            this.Entries = new System.Collections.Generic.List<App.Connectivity.Models.ProxyEntry>();
            // New reports start with IsEnabled false.
            this.IsEnabled = false;
        }
    }
}
