using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization.DataSource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// This is a class that holds the data of the tasks handled by the worker
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AsyncVirtualDataSourceProviderTaskDataHolder
    {

    }

    /// <summary>
    /// This is a class that holds the page data
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AsyncDataSourcePageTaskHolder
    {
        /// <summary>
        /// This is the underlying task object associated with the holder object
        /// </summary>
        public Task Task { get; set; }
    }

    /// <summary>
    /// This is a class to hold the index of the requested page along with the number of times it has been retried (for busy retrying)
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AsyncDataSourcePageRequest
    {
        private int _index;
        private int _retryDelay;
        private AsyncDataSourcePageTaskHolder _pageTask;
        private bool _isDone;

        /// <summary>
        /// Create an instance of the item
        /// </summary>
        /// <param name="index">index of the request</param>
        /// <param name="retryDelay">retry delayed time</param>
        public AsyncDataSourcePageRequest(int index, int retryDelay)
        {
            this._index = index;
            this._retryDelay = retryDelay;
        }

        /// <summary>
        /// Gets or sets the index of page to be retrieved
        /// </summary>
        public int Index 
        {
            get { return this._index; }
            set { this._index = value; }
        }

        /// <summary>
        /// Gets or sets the retry delay value
        /// </summary>
        public int RetryDelay
        {
            get { return this._retryDelay; }
            set { this._retryDelay = value; }
        }

        /// <summary>
        /// This is the task associated with the underlying request
        /// </summary>
        public AsyncDataSourcePageTaskHolder TaskHolder
        {
            get { return this._pageTask; }
            set { this._pageTask = value; }
        }

        /// <summary>
        /// Indicates whether the page has been completed or not
        /// </summary>
        public bool IsDone
        {
            get { return this._isDone; }
            set { this._isDone = value; }
        }
    }

    /// <summary>
    /// This is a worker class that takes the given request data and manages waiting for data from the data source
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AsyncVirtualDataSourceProviderWorker
    {
        [DontObfuscate]
        protected const int MaxSimultaneousExecutingTasks = 2;
        [DontObfuscate]
        protected const int MaxRetryDelay = 20000;
        [DontObfuscate]
        protected const int InitialRetryDelay = 200;

        /// <summary>
        /// The actual page size starts equal to the requested size.
        /// </summary>
        private int _pageSizeRequested, _actualPageSize;
        private TaskCompletionSource<bool> _waitForChanges = null;
        private int _timeoutMilliseconds;
        private LinkedList<AsyncDataSourcePageRequest> _requests = new LinkedList<AsyncDataSourcePageRequest>();
        private IList<AsyncDataSourcePageRequest> _tasks = new List<AsyncDataSourcePageRequest>();
        protected object SyncLock = new object();
        private bool _running = true;
        /// <summary>
        /// -1 marks the count as not yet known; IsLastPage relies on this.
        /// </summary>
        private int _actualCount = -1;
        private IDataSourceSchema _actualSchema;
        private WeakReference _pageLoaded;
        private WeakReference _batchCompleted;
        private WeakReference _executionContext;
        private bool _populatedActualPageSize;

        /// <summary>
        /// Create an instance of the worker
        /// </summary>
        public AsyncVirtualDataSourceProviderWorker(AsyncVirtualDataSourceDataProviderWorkerSettings settings)
        {
            this._running = true;
            this._pageSizeRequested = settings.PageSizeRequested;
            this._actualPageSize = this._pageSizeRequested;
            this._timeoutMilliseconds = settings.TimeoutMilliseconds;
            // Weak references keep the worker from holding the callbacks and context alive. Their
            // targets may be collected, so every getter can return null.
            this._pageLoaded = new WeakReference(settings.PageLoaded);
            this._batchCompleted = new WeakReference(settings.BatchCompleted);
            this._executionContext = new WeakReference(settings.ExecutionContext);
        }

        #region Properties
        /// <summary>
        /// The tasks that are currently active
        /// </summary>
        [DontObfuscate]
        protected IList<AsyncDataSourcePageRequest> Tasks
        {
            get { return this._tasks; }
        }

        /// <summary>
        /// The page loaded callback
        /// </summary>
        [DontObfuscate]
        protected DataSourcePageLoadedCallback PageLoaded
        {
            get 
            {
                if (this._pageLoaded == null)
                {
                    return null;
                }
                return (DataSourcePageLoadedCallback)this._pageLoaded.Target;
            }
        }

        /// <summary>
        /// The batch completed callback
        /// </summary>
        [DontObfuscate]
        protected DataSourceBatchCompletedCallback BatchCompleted
        {
            get
            {
                if (this._batchCompleted == null)
                {
                    return null;
                }
                return (DataSourceBatchCompletedCallback)this._batchCompleted.Target;
            }
        }

        /// <summary>
        /// The execution context
        /// </summary>
        [DontObfuscate]
        protected IDataSourceExecutionContext ExecutionContext
        {
            get
            {
                if (this._executionContext == null)
                {
                    return null;
                }
                return (IDataSourceExecutionContext)this._executionContext.Target;
            }
        }

        /// <summary>
        /// Gets or sets the actual page size
        /// </summary>
        [DontObfuscate]
        protected int ActualPageSize
        {
            get { return this._actualPageSize; }
            set { this._actualPageSize = value; }
        }

        /// <summary>
        /// Gets or sets the actual count
        /// </summary>
        [DontObfuscate]
        protected int ActualCount
        {
            get { return this._actualCount; }
            set { this._actualCount = value; }
        }

        /// <summary>
        /// Gets or sets the actual schema
        /// </summary>
        [DontObfuscate]
        protected IDataSourceSchema ActualSchema
        {
            get { return this._actualSchema; }
            set { this._actualSchema = value; }
        }

        /// <summary>
        /// Gets or sets whether the actual page size has been loaded
        /// </summary>
        [DontObfuscate]
        protected bool PopulatedActualPageSize
        {
            get { return this._populatedActualPageSize; }
            set { this._populatedActualPageSize = value; }
        }
        #endregion

        /// <summary>
        /// Indicates whether the worker currently running
        /// </summary>
        public bool IsRunning
        {
            get { return this._running; }
            protected set { this._running = value; }
        }

        /// <summary>
        /// Queue up new asynchronous request for page given a specific page index
        /// </summary>
        /// <param name="pageIndex">index of page</param>
        /// <param name="priority">priority of request</param>
        /// <returns>whether the request was queued or not</returns>
        public virtual bool AddPageRequest(int pageIndex, DataSourcePageRequestPriority priority)
        {
            // New requests start at InitialRetryDelay (200 ms); later retries double it.
            return this.AddPageRequestWithRetry(pageIndex, priority, AsyncVirtualDataSourceProviderWorker.InitialRetryDelay);
        }

        /// <summary>
        /// This methods set the result to all waiting requests
        /// </summary>
        protected virtual void SignalChangesOcurred()
        {
            // Callers hold SyncLock here. The field is cleared after signalling so each awaiter is
            // completed at most once; a second SetResult on the same source would throw
            // InvalidOperationException.
            var x = this._waitForChanges;
            if (x != null)
            {
                x.SetResult(true);
            }
            this._waitForChanges = null;
        }

        /// <summary>
        /// This method returns when the SignalChangesOccurred method is called or if the timeout occurs
        /// </summary>
        protected virtual void AwaitChanges()
        {
            // A fresh awaiter is registered for every wait. A signal sent before registration
            // finds no awaiter and is lost, which is why the wait is bounded by the timeout.
            TaskCompletionSource<bool> awaiter = new TaskCompletionSource<bool>();

            lock (this.SyncLock)
            {
                this._waitForChanges = awaiter;
            }

            try
            {
                // Wait(int) returns false on timeout rather than throwing. The catch only covers
                // exceptions carried by the task itself.
                awaiter.Task.Wait(this._timeoutMilliseconds);
            }
            catch (Exception)
            {
                // nothing to do as the timeout has occured
            }
        }

        /// <summary>
        /// Queue up new asynchronous request for page given a specific page index
        /// </summary>
        /// <param name="pageIndex">index of page</param>
        /// <param name="priority">priority of request</param>
        /// <returns>whether the request was queued or not</returns>
        public bool AddPageRequestWithRetry(int pageIndex, DataSourcePageRequestPriority priority, int retryDelay)
        {
            lock (this.SyncLock)
            {
                // Once shut down, no request is queued and false is returned.
                if (this.IsShutdown)
                {
                    return false;
                }

                // DoWork always takes from the head, so a High request is served next. Several
                // High requests are served newest first.
                if (priority == DataSourcePageRequestPriority.High)
                {
                    this._requests.AddFirst(new AsyncDataSourcePageRequest(pageIndex, retryDelay));
                }
                else
                {
                    this._requests.AddLast(new AsyncDataSourcePageRequest(pageIndex, retryDelay));
                }

                this.SignalChangesOcurred();
                return true;
            }
        }

        /// <summary>
        /// Remove a page from the load queue if it still exists there
        /// </summary>
        /// <param name="pageIndex"></param>
        public virtual void RemovePageRequest(int pageIndex)
        {
            lock (this.SyncLock)
            {
                // remove first instance of index
                LinkedListNode<AsyncDataSourcePageRequest> actual = null;
                // Only the first match is removed; duplicate requests for the same page stay
                // queued. Requests that have already started live in _tasks and are not affected.
                for (LinkedListNode<AsyncDataSourcePageRequest> node = this._requests.First; node != null; node = node.Next)
                {
                    if (node.Value.Index == pageIndex)
                    {
                        actual = node;
                        break;
                    }
                }
                if (actual != null)
                {
                    this._requests.Remove(actual);
                }

                this.SignalChangesOcurred();
            }
        }

        /// <summary>
        /// Returns whether the worker has been shutdown or not
        /// </summary>
        public bool IsShutdown { get; set; }

        /// <summary>
        /// Removes all pending requests
        /// </summary>
        public void RemoveAllPageRequests()
        {
            lock (this.SyncLock)
            {
                this._requests.Clear();
                this.SignalChangesOcurred();
            }
        }

        /// <summary>
        /// Trigger the shutdown of the workers
        /// </summary>
        public void Shutdown()
        {
            lock (this.SyncLock)
            {
                // Dropping the weak references makes the PageLoaded, BatchCompleted and
                // ExecutionContext getters return null from now on. Signalling wakes a worker
                // sleeping in AwaitChanges so the loop can observe _running == false.
                this._pageLoaded = null;
                this._batchCompleted = null;
                this._executionContext = null;
                this.IsShutdown = true;
                this._running = false;
                this.SignalChangesOcurred();
            }
        }

        /// <summary>
        /// Initialize the worker
        /// </summary>
        [DontObfuscate]
        protected virtual void Initialize()
        {

        }

        /// <summary>
        /// This methods is used to obtain the task data holder used to organize all the individual task holders to allow it to be passed to the task thread, etc
        /// </summary>
        /// <returns>a concrete instance of the data holder</returns>
        [DontObfuscate]
        protected virtual AsyncVirtualDataSourceProviderTaskDataHolder GetTaskDataHolder()
        {
            return null;
        }

        /// <summary>
        /// This methods takes the task objects from each individual task into the data holder object
        /// </summary>
        /// <param name="holder">a concrete instance of the data holder</param>
        [DontObfuscate]
        protected virtual void GetTasksData(AsyncVirtualDataSourceProviderTaskDataHolder holder)
        {
        }

        /// <summary>
        /// Update the underlying task holder when a request has been completed
        /// </summary>
        /// <param name="taskDataHolder">a concrete instance of the data holder</param>
        /// <param name="completed">the position of the completed task within all tasks</param>
        [DontObfuscate]
        protected virtual void RemoveCompletedTaskData(AsyncVirtualDataSourceProviderTaskDataHolder taskDataHolder, int completed)
        {
        }

        /// <summary>
        /// Once a completed task has been found this method is used to populate any required data before handling the task
        /// </summary>
        /// <param name="taskDataHolder">a concrete instance of the data holder</param>
        /// <param name="completed">the position of the completed task within all tasks</param>
        [DontObfuscate]
        protected virtual void GetCompletedTaskData(AsyncVirtualDataSourceProviderTaskDataHolder taskDataHolder, int completed)
        {
        }

        /// <summary>
        /// This method waits on the given collection of tasks to continue processing (e.g. may use a Task.When All or Task.WaitAny or some kind of when all call)
        /// </summary>
        /// <param name="currentTasks">the current set of active tasks</param>
        /// <returns>the position of the incomplete request (i.e. one or more has been completed or a timeout has occured)</returns>
        [DontObfuscate]
        protected virtual int CheckAndPotentiallyWaitOnTasks(AsyncDataSourcePageRequest[] currentTasks)
        {
            // The array order follows currentTasks, so WaitAny's result indexes currentTasks
            // directly. It returns -1 if no task finishes within _timeoutMilliseconds.
            return Task.WaitAny(currentTasks.Select(t => t.TaskHolder.Task).ToArray(), this._timeoutMilliseconds);
        }

        /// <summary>
        /// This is the main processing method for the worker. Once complete, the worker is done.
        /// </summary>
        [DontObfuscate]
        protected void DoWork()
        {
            this.Initialize();

            // Each pass starts at most one queued request, then waits on every active task at
            // once. When nothing is active it sleeps until a change is signalled or the timeout
            // passes. The loop ends only when _running becomes false.
            do
            {
                AsyncDataSourcePageRequest[] currentTasks = null;
                AsyncVirtualDataSourceProviderTaskDataHolder taskData = null;

                lock (this.SyncLock)
                {
                    int tasks = this._tasks.Count;
                    // Requests start only from the head of the queue, and only while fewer than
                    // MaxSimultaneousExecutingTasks (2) are active. Anything else stays queued
                    // until a slot frees up.
                    if (this._requests.First != null && tasks < MaxSimultaneousExecutingTasks)
                    {
                        LinkedListNode<AsyncDataSourcePageRequest> currentRequest = this._requests.First;
                        this._requests.RemoveFirst();
                        // The request is unlinked before MakeTaskForRequest runs. An override is
                        // expected to add the request to _tasks; if it does not, the count is
                        // unchanged and the request is dropped.
                        this.MakeTaskForRequest(currentRequest.Value, currentRequest.Value.RetryDelay);
                        tasks = this._tasks.Count;
                    }

                    // The active list is copied under the lock so that the wait below can run
                    // without the lock. Other threads can then queue or remove requests while
                    // tasks are pending.
                    if (tasks > 0)
                    {
                        currentTasks = new AsyncDataSourcePageRequest[tasks];
                        for (int i = 0; i < tasks; i++)
                        {
                            currentTasks[i] = this._tasks[i];
                        }
                        // The holder is built from the same snapshot. The positions passed to
                        // GetCompletedTaskData and RemoveCompletedTaskData therefore index both
                        // currentTasks and the holder.
                        taskData = this.GetTaskDataHolder();
                        this.GetTasksData(taskData);
                    }
                }

                if (currentTasks != null && currentTasks.Length > 0)
                {
                    // this waits on all the tasks to end or for the wait to timeout
                    int completedTask = this.CheckAndPotentiallyWaitOnTasks(currentTasks);
                    // Shutdown may run while the wait is in progress and clears the callbacks.
                    // Leaving here avoids processing a completed task after that.
                    if (this._running == false)
                    {
                        break;
                    }

                    // if we did not timeout, let's process all the data
                    if (completedTask >= 0)
                    {
                        // Task.WaitAny returns -1 on timeout, so only a non-negative result
                        // reaches this point. A timed-out pass just loops, giving queued requests
                        // a chance to start.
                        AsyncDataSourcePageRequest currentTask = currentTasks[completedTask];
                        // This runs before the request is removed, because the completed position
                        // refers to the snapshot taken earlier.
                        this.GetCompletedTaskData(taskData, completedTask);

                        lock (this.SyncLock)
                        {
                            // Removing from _tasks frees a slot, so the next pass can start
                            // another queued request.
                            this._tasks.Remove(currentTask);
                            this.RemoveCompletedTaskData(taskData, completedTask);
                        }

                        // Runs outside the lock, so processing can queue a retry (through
                        // RetryIndex) without holding up other threads.
                        this.ProcessCompletedTask(currentTask.TaskHolder, currentTask.RetryDelay, currentTask.Index, taskData);
                    }
                }
                else
                {
                    // No active tasks: this blocks until AddPageRequestWithRetry,
                    // RemovePageRequest, RemoveAllPageRequests or Shutdown signals, or until
                    // _timeoutMilliseconds elapses.
                    this.AwaitChanges();
                }
            }
            while (this._running);
        }

        /// <summary>
        /// Make a task for the given request. This has been split out so that isolation can be present for the .NET 2.0 build, as well as the .NET 4.0 and Metro build.
        /// </summary>
        /// <param name="request">request to trigger a task for</param>
        /// <param name="retryDelay">retry delay to adapt to the given page request with</param>
        [DontObfuscate]
        protected virtual void MakeTaskForRequest(AsyncDataSourcePageRequest request, int retryDelay)
        {
            
        }

        /// <summary>
        /// Process a task that has been completed. This has been split out so that isolation can be present for the .NET 2.0 build, as well as the .NET 4.0 and Metro build.
        /// </summary>
        /// <param name="task">the task object to process</param>
        /// <param name="retryDelay">the delay used previously</param>
        /// <param name="index">the index of the data page used</param>
        /// <param name="taskDataHolder">the data holder required to determine all data required to process the task</param>
        [DontObfuscate]
        protected virtual void ProcessCompletedTask(AsyncDataSourcePageTaskHolder task, int retryDelay, int index, AsyncVirtualDataSourceProviderTaskDataHolder taskDataHolder)
        {
        }

        /// <summary>
        /// Retry the given index with a new delay if below max retry count
        /// </summary>
        /// <param name="pageIndex">index of page</param>
        /// <param name="currentDelay">the delay used for the 'busy' task</param>
        [DontObfuscate]
        protected void RetryIndex(int pageIndex, int currentDelay)
        {
            // The delay doubles on each retry. Starting from 200: 200, 400, 800, 1600 ... and
            // 25600 is the first value above MaxRetryDelay (20000).
            int nextDelay = currentDelay * 2;
            if (currentDelay > MaxRetryDelay)
            {
                this.RemovePageRequest(pageIndex);
                return;
            }
            // Without an execution context a delayed retry cannot be scheduled, so the whole
            // worker shuts down instead.
            if (this._executionContext == null)
            {
                this.Shutdown();
                return;
            }
            IDataSourceExecutionContext executionContext = (this._executionContext.Target as IDataSourceExecutionContext);
            if (executionContext == null)
            {
                this.Shutdown();
                return;
            }
            // After waiting currentDelay ms, the page is requeued at Low priority, carrying the
            // doubled delay for its next attempt. For example, a first retry waits 200 ms and
            // queues the page with a delay of 400.
            executionContext.ExecuteDelayed(
                new DataSourceExecutionContextExecuteCallback(() =>
                {
                    this.AddPageRequestWithRetry(pageIndex, DataSourcePageRequestPriority.Low, nextDelay);
                }), currentDelay);
        }

        /// <summary>
        /// Checks whether the supplied page index is last (if paging is enabled)
        /// </summary>
        /// <param name="pageIndex">index of page to check</param>
        /// <returns>whether the page index is the last one</returns>
        [DontObfuscate]
        protected bool IsLastPage(int pageIndex)
        {
            if (this._actualCount < 0)
            {
                return false;
            }

            // Worked example: count 95, page size 10. Page 9 gives 95 - 90 = 5 < 10, so it is
            // last. Page 8 gives 15, so it is not. Any index past the end also returns true. A
            // count of -1 means unknown and always yields false.
            if (this._actualCount - (pageIndex * this._actualPageSize) < this._actualPageSize)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates a batch request for the given changes; this worker does not process batches
        /// </summary>
        /// <param name="changes">the details of the changes</param>
        public virtual void CreateBatchRequest(DataSource.Transactions.TransactionState[] changes)
        {
        }
    }
}
