/*
 * Event argument that carries one Task, set in the constructor and exposed read-only; a null task
 * is kept as given.
 */
using System;
using System.Threading.Tasks;

namespace Lib
{
    public class TaskFinishedEventArgs : EventArgs
    {
        private Task finishedTask;

        public TaskFinishedEventArgs(Task finishedTask)
        {
            this.finishedTask = finishedTask;
        }

        public Task Task
        {
            get { return finishedTask; }
        }
    }
}
