using System;

namespace ErrorEvents
{
    /// <summary>Tells whether the anchor filter is now active or inactive.</summary>
    public class ErrorEventArgs : EventArgs
    {
        public enum ErrorDetails
        {
            Inactive,
            Active
        }

        public ErrorEventArgs(ErrorDetails details)
        {
            Details = details;
        }

        public ErrorDetails Details { get; private set; }
    }
}
