/*
 * Holds the settings of one remote endpoint as private fields behind plain get and set methods,
 * with no check on any value. The constructor fills address, account, secret, region and label.
 * Note, tag and owner stay null, priority stays 0 and enabled stays false until their setters are
 * called.
 */
namespace RemoteEndpoints
{
    public class EndpointSettings
    {
        private string address;
        private string account;
        private string secret;
        private string region;
        private string label;
        private string note;
        private string tag;
        private string owner;
        /// <summary>
        /// No range is enforced, so any int, including negatives, is stored as given.
        /// </summary>
        private int priority;
        /// <summary>
        /// Defaults to false, so a newly built instance reports disabled until SetEnabled(true) is
        /// called.
        /// </summary>
        private bool enabled;

        /// <summary>
        /// Every argument is stored as given, including null or empty strings, so callers must
        /// check values before using them.
        /// </summary>
        public EndpointSettings(string address, string account, string secret, string region, string label)
        {
            SetAddress(address);
            SetAccount(account);
            SetSecret(secret);
            SetRegion(region);
            SetLabel(label);
        }

        #region Properties

        public string GetAddress()
        {
            return address;
        }

        public void SetAddress(string value)
        {
            address = value;
        }

        public string GetAccount()
        {
            return account;
        }

        public void SetAccount(string value)
        {
            account = value;
        }

        public string GetSecret()
        {
            return secret;
        }

        public void SetSecret(string value)
        {
            secret = value;
        }

        public string GetRegion()
        {
            return region;
        }

        public void SetRegion(string value)
        {
            region = value;
        }

        public string GetLabel()
        {
            return label;
        }

        public void SetLabel(string value)
        {
            label = value;
        }

        public string GetNote()
        {
            return note;
        }

        public void SetNote(string value)
        {
            note = value;
        }

        public string GetTag()
        {
            return tag;
        }

        public void SetTag(string value)
        {
            tag = value;
        }

        public string GetOwner()
        {
            return owner;
        }

        public void SetOwner(string value)
        {
            owner = value;
        }

        public int GetPriority()
        {
            return priority;
        }

        public void SetPriority(int value)
        {
            priority = value;
        }

        public bool GetEnabled()
        {
            return enabled;
        }

        public void SetEnabled(bool value)
        {
            enabled = value;
        }

        #endregion
    }
}
