using System;

namespace Lib
{
    /// <summary>
    /// event arguments raised when all queued tasks are finished
    /// </summary>
    public class AllQueuedTasksFinishedEventArgs : EventArgs
    {
        /// <summary>
        /// default constructor
        /// </summary>
        public AllQueuedTasksFinishedEventArgs()
        {
        }
    }
}
