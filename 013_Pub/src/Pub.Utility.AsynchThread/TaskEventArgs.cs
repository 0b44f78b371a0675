using System;

namespace Pub.Utility.AsynchThread
{
    /// <summary>The progress of a background task, as its handlers receive it.</summary>
    public class TaskEventArgs : EventArgs
    {
    }
}
