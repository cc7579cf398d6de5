/*
 * Carries two strings with an event; because the setters are private, callers can only read back
 * the values passed to the constructor, which may be null.
 */
using System;

namespace Events
{
    public class StringPairEventArgs : EventArgs
    {
        private string first;
        private string second;

        public StringPairEventArgs(string first, string second)
        {
            this.first = first;
            this.second = second;
        }

        public string GetFirst()
        {
            return first;
        }

        private void SetFirst(string value)
        {
            first = value;
        }

        public string GetSecond()
        {
            return second;
        }

        private void SetSecond(string value)
        {
            second = value;
        }
    }
}
