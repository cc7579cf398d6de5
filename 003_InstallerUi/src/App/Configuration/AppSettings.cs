using System.Collections.Generic;

namespace App.Configuration
{
    /// <summary>
    /// The connection profiles of a task and the signature that their source paths start with.
    /// </summary>
    public class AppSettings
    {
        private List<Profiles.ConnectionProfile> entries = new List<Profiles.ConnectionProfile>();

        private string signature = string.Empty;

        public List<Profiles.ConnectionProfile> GetEntries()
        {
            return this.entries;
        }

        public string GetSignature()
        {
            return this.signature;
        }
    }
}
