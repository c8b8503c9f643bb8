using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Lib
{
    /// <summary>
    /// A task scheduler that CAN BE cancelled from outside
    /// and disposed after wards.
    /// </summary>
    public class CustomTaskScheduler : TaskScheduler, IDisposable
    {

        #region private fields

        /// <summary>
        /// Created lazily by the CancellationTokenSource property and set back to null by
        /// cancelRunningTasks, so after a reset the next read gives a new, uncancelled source.
        /// </summary>
        private CancellationTokenSource tokenSrc;

        // Indicates whether the current thread is processing work items.
        [ThreadStatic]
        private static bool _currentThreadIsProcessingItems;

        // The list of tasks to be executed
        private readonly LinkedList<Task> _tasks = new LinkedList<Task>(); // protected by lock(_tasks)

        // The maximum concurrency level allowed by this scheduler. 
        private readonly int _maxDegreeOfParallelism;

        // Indicates whether the scheduler is currently processing work items. 
        private int _delegatesQueuedOrRunning;

        /// <summary>
        /// Raised through AsyncEventHelper.BeginRaiseEvent while the caller still holds the _tasks
        /// lock, so handlers should not expect to run on the worker thread.
        /// </summary>
        private void OnAllQueuedTasksFinished(AllQueuedTasksFinishedEventArgs e) {
            AsyncEventHelper.BeginRaiseEvent(AllQueuedTasksFinished, this, e);
        }

        private void OnTaskFinished(TaskFinishedEventArgs e) {
            AsyncEventHelper.BeginRaiseEvent(TaskHasFinished, this, e);
        }

        public event EventHandler<EventArgs> TasksCanceling;
        public event EventHandler<EventArgs> TasksCanceled;
        public event EventHandler<AllQueuedTasksFinishedEventArgs> AllQueuedTasksFinished;
        public event EventHandler<TaskFinishedEventArgs>TaskHasFinished;

        #endregion

        /// <summary>
        /// Initializes a new instance of the taskscheduler.
        /// </summary>
        /// <param name="maxDegreeOfParallelism">The maximum degree of parallelism provided by this scheduler.</param>
        public CustomTaskScheduler(int maxDegreeOfParallelism)
        {
            // At least one worker is needed, or queued tasks would never get a worker item.
            if (maxDegreeOfParallelism < 1)
                throw new ArgumentOutOfRangeException("maxDegreeOfParallelism");
            _maxDegreeOfParallelism = maxDegreeOfParallelism;     
        }


        /// <summary>
        /// gets the cancellation token source which can be used to stop the currently working methods
        /// </summary>
        public CancellationTokenSource CancellationTokenSource
        {
            // Every read after a reset returns a new source, so tokens handed out earlier stay
            // tied to the cancelled one.
            get {
                if (this.tokenSrc == null) 
                {
                    this.tokenSrc = new CancellationTokenSource();
                }
                return tokenSrc; 
            }
        }


        #region method to cancel/reset the TaskScheduler

        public bool IsDisposed {
            get { return disposed; }
        }

        /// <summary>
        /// resets the taskscheduler-queue - all currently queued tasks will be forgotten
        /// </summary>
        public void resetTaskQueue()
        {
            // Queued tasks are dropped and running ones are only signalled through the token; this
            // does not wait for them to stop.
            cancelRunningTasks();
        }

        /// <summary>
        /// clears the taskqueue, disposes the cancellation token
        /// </summary>
        private void cancelRunningTasks()
        {
            // When the token source was never created only the queue is cleared.
            lock (_tasks) { this._tasks.Clear(); }
            if (tokenSrc != null)
            {
                try
                {
                    // The queue is cleared before the token is cancelled, so workers find nothing
                    // new to start.
                    lock (_tasks)
                    {
                        // just clear the queue as all currently queued tasks will cancel soon
                        this._tasks.Clear();
                    }

                    OnTasksCanceling();

                    // set the cancellation token to cancel all currently running methods                
                    this.tokenSrc.Cancel();

                    // dispose the cancellationtokensource
                    this.tokenSrc.Dispose();

                    // clean managed memory
                    GC.Collect();
                    // Forces a full collection and waits for finalizers on the calling thread, so
                    // this call can block noticeably.
                    GC.WaitForPendingFinalizers();

                    OnTasksCanceled();

                    // Set to null only after Dispose, so the property getter creates a new source
                    // on the next read.
                    this.tokenSrc = null;
                }
                catch (System.Exception)
                {                    
                }
            }
        }

        #endregion

        #region protected methods


        protected override void QueueTask(Task task)
        {            
            // Add the task to the list of tasks to execute.
            lock (_tasks)
            {
                _tasks.AddLast(task);
                

                // If the maximum concurrency level is not already met or exceeded by currently known executing tasks,

                // we need to queue up a work item to attempt running this one.
                if (_delegatesQueuedOrRunning < _maxDegreeOfParallelism)
                {
                    // Each worker item raises the counter once here and lowers it once when it
                    // finds the queue empty, so the number of workers never goes above
                    // _maxDegreeOfParallelism.
                    ++_delegatesQueuedOrRunning;
                    // Called under the lock. The work item only runs on a pool thread later, so it
                    // does not compete for this lock now.
                    NotifyThreadPoolOfPendingWork();
                }
            }
        }

        /// <summary>
        /// Informs the ThreadPool that there's work to be executed for this scheduler.
        /// </summary>        
        private void NotifyThreadPoolOfPendingWork()
        {
            // UnsafeQueueUserWorkItem does not pass on the caller's execution context.
            ThreadPool.UnsafeQueueUserWorkItem(_ =>
            {
                // Note that the current thread is now processing work items.
                // This is necessary to enable inlining of tasks into this thread.
                _currentThreadIsProcessingItems = true;
                try
                {
                    // Process all available items in the queue.
                    while (true)
                    {
                        Task item;
                        lock (_tasks)
                        {
                            // When there are no more items to be processed,
                            // note that we're done processing, and get out.
                            if (_tasks.Count == 0)
                            {
                                // The counter is lowered inside the same lock that QueueTask uses,
                                // so a task added at this moment either starts a new worker or is
                                // taken by this one.
                                --_delegatesQueuedOrRunning;
                                // Raised only by the last worker to find the queue empty, so it
                                // fires once for each time everything has drained.
                                if (_delegatesQueuedOrRunning == 0) {
                                    this.OnAllQueuedTasksFinished(new AllQueuedTasksFinishedEventArgs());
                                }
                                break;
                            }
                            // Get the next item from the queue
                            item = this._tasks.First.Value;
                            // Removed under the lock before it runs, so no other worker can take
                            // the same task.
                            this._tasks.RemoveFirst();
                        }
                        // Execute the task retrieved from the queue
                        TryExecuteTask(item);
                        // notify ui that task has been finished
                        this.TaskFinished(item);                        
                    }
                }
                    // We're done processing items on the current thread
                finally
                {
                    // Thread-static, so a pool thread reused for other work does not keep allowing
                    // tasks to run inline.
                    _currentThreadIsProcessingItems = false;
                }
            }, null);

        }


        private void TaskFinished(Task tsk)
        {
            this.OnTaskFinished(new TaskFinishedEventArgs(tsk));
        }


        /// <summary>Attempts to execute the specified task on the current thread.</summary>
        /// <param name="task">The task to be executed.</param>
        /// <param name="taskWasPreviouslyQueued"></param>
        /// <returns>Whether the task could be executed on the current thread.</returns>
        protected sealed override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            // If this thread isn't already processing a task, we don't support inlining
            if (!_currentThreadIsProcessingItems) return false;

            // If the task was previously queued, remove it from the queue
            if (taskWasPreviouslyQueued) return TryDequeue(task) && TryExecuteTask(task);

            // Try to run the task.
            else return TryExecuteTask(task);
        }

        /// <summary>
        /// Attempts to remove a previously scheduled task from the scheduler.
        /// </summary>
        /// <param name="task">The Task to be removed.</param>
        /// <returns>Whether the Task could be found and removed.</returns>
        protected sealed override bool TryDequeue(Task task)
        {
            // Returns false once a worker has already taken the task, which stops inlining from
            // running it a second time.
            lock (_tasks) return _tasks.Remove(task);
        }

        #endregion


        #region public properties

        /// <summary>Gets the maximum concurrency level supported by this scheduler.</summary>
        public sealed override int MaximumConcurrencyLevel
        {
            get
            {
                return this._maxDegreeOfParallelism;
            }
        }

        public bool NoTasksRunning {
            // Read without the lock, so the value can be out of date by the time the caller uses
            // it.
            get { return this._delegatesQueuedOrRunning == 0; }
        }

        public bool TaskQueueIsEmpty {
            get {
                bool bReturn = false;
                 lock (this._tasks)
                 {
                     bReturn=this._tasks.Count == 0;
                 }
                 return bReturn;
            }
        }

        #endregion


        #region protected sealed overriden methods

        /// <summary>
        /// Gets an enumerable of the tasks currently scheduled on this scheduler.
        /// </summary>        
        protected sealed override IEnumerable<Task> GetScheduledTasks()
        {
            bool lockTaken = false;
            try
            {
                // Debuggers call this while other threads may be frozen. Using TryEnter means it
                // never blocks, and NotSupportedException tells the debugger no snapshot is
                // available.
                Monitor.TryEnter(this._tasks, ref lockTaken);
                // The live list is returned and the lock is released before the caller enumerates
                // it.
                if (lockTaken) 
                    return this._tasks;
                else
                    throw new NotSupportedException();
            }
            finally
            {
                if (lockTaken) Monitor.Exit(this._tasks); 
            }
        }
        #endregion


        /// <summary>
        /// Raised synchronously, unlike the finished events, so handlers run before the token is
        /// cancelled.
        /// </summary>
        private void OnTasksCanceling()
        {
                if (this.TasksCanceling != null)
                {
                    TasksCanceling(this, new EventArgs());
                }
        }

        private void OnTasksCanceled() {
            if (this.TasksCanceled != null) {
                TasksCanceled(this, new EventArgs());
            }
        }

        #region Dispose stuff

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the resources used by the scheduler
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // The same path runs from the finalizer with disposing false, so the token source is
            // still touched there.
            if (this.disposed == false)
            {
                
                // dispose managed resources here
                if (this.CancellationTokenSource != null)
                {
                    this.CancellationTokenSource.Cancel();
                    this.CancellationTokenSource.Dispose();
                }

                // clear the task queue
                lock (this._tasks) { this._tasks.Clear(); }

                // set flag that the object is already disposed
                this.disposed = true;
            }
        }


        /// <summary>
        /// destructor that calls the dispose method of the scheduler
        /// </summary>
        ~CustomTaskScheduler()
        {
            this.Dispose(false);
        }

        protected bool disposed;

        #endregion
    }
}
