using System;

namespace Pub.Class
{
    /// <summary>A record that is in use elsewhere can't be changed or deleted.</summary>
    public class ResourceNotAvailableException : Exception
    {
        public ResourceNotAvailableException(string message) : base(message)
        {
        }
    }
}
