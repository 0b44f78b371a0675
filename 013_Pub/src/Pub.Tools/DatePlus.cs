using System;

namespace Pub.Tools
{
    /// <summary>The system's date and time.</summary>
    public static class DatePlus
    {
        public static DateTime sysDateTime
        {
            get { return DateTime.Now; }
        }
    }
}
