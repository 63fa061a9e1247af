using System;

namespace WFP
{
    /// <summary>
    /// Thrown when a native setter reports a non-zero status.
    /// </summary>
    public class WFPException : Exception
    {
        public WFPException(string message)
            : base(message)
        {
        }
    }
}
