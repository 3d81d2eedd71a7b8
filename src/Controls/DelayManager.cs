using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Controls
{
    /// <summary>
    /// Provides an abstraction for manageding delayed execution.
    /// </summary>
    public class DelayManager
    {
        internal IExecutionContext ExecutionContext
        {
            get;
            set;
        }

        internal DelayManager()
        {
            _activeCallbacks = new FastIterationDictionary<ExecutionContextExecuteCallback, CallbackSettings>();
            _idToCallback = new FastIterationDictionary<int, ExecutionContextExecuteCallback>();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DelayManager"/>.
        /// </summary>
        public DelayManager(IExecutionContext executionContext)
            : this()
        {
            this.ExecutionContext = executionContext;
        }

        
        
        /// <summary>
        /// Starts a delayed callback and returns an identifier for cancelation.
        /// </summary>
        /// <param name="callback">The delegate callback to invoke.</param>
        /// <param name="milliseconds">The number of milliseconds to delay.</param>
        /// <returns>An identifier for the started delayed callback.</returns>
        public int Start(ExecutionContextExecuteCallback callback, int milliseconds)
        {
            // Without an execution context nothing is scheduled, and -1 is returned, which no real
            // id can equal.
            if (this.ExecutionContext == null)
                return -1;
            // Starting a callback that is already active restarts its timer and keeps its id and
            // original duration; the new milliseconds only sets how soon this extra check runs. A
            // callback is matched by delegate equality, so equal delegates share one entry.
            if (_activeCallbacks.ContainsKey(callback))
            {
                _activeCallbacks[callback].StartTime = this.ExecutionContext.GetCurrentRelativeTime();
            }
            else
            {
                var settings = new CallbackSettings();
                settings.ID = _id++;
                settings.StartTime = this.ExecutionContext.GetCurrentRelativeTime();
                settings.Duration = milliseconds;
                _activeCallbacks.Add(callback, settings);
                _idToCallback.Add(settings.ID, callback);
            }
            // Every Start queues another check. Earlier checks find too little elapsed time and
            // reschedule, so the callback runs once.
            this.ExecutionContext.ExecuteDelayed(() => OnExecute(callback), milliseconds);
            return _activeCallbacks[callback].ID;
        }


        private FastIterationDictionary<ExecutionContextExecuteCallback, CallbackSettings> _activeCallbacks;
        private FastIterationDictionary<int, ExecutionContextExecuteCallback> _idToCallback;
        private int _id = 0;

        class CallbackSettings
        {
            public int ID
            {
                get;
                set;
            }
            public long Duration
            {
                get;
                set;
            }
            public long StartTime
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Cancels a started delayed callback.
        /// </summary>
        /// <param name="id">The value returned from the <see cref="Start"/> method.</param>
        public void Cancel(int id)
        {
            // An unknown or already completed id is ignored. Scheduled checks for a cancelled
            // callback find no entry and do nothing.
            if (_idToCallback.ContainsKey(id))
            {
                var cb = _idToCallback[id];
                _idToCallback.Remove(id);
                _activeCallbacks.Remove(cb);
            }
        }

        /// <summary>
        /// Runs the callback only when its full duration has elapsed since the latest start;
        /// otherwise it schedules another check for the remaining time. The entry is removed before
        /// the callback runs, so a Start from inside the callback schedules a new run.
        /// </summary>
        private void OnExecute(ExecutionContextExecuteCallback callback)
        {
            if (_activeCallbacks.ContainsKey(callback))
            {
                CallbackSettings settings = _activeCallbacks[callback];
                // the start times may be inaccurate, this helps ignore when a callback
                // is canceled then restarted
                long elapsed = this.ExecutionContext.GetCurrentRelativeTime() - settings.StartTime;
                if (elapsed >= settings.Duration)
                {
                    // this doesn't catch when a callback is canceled and started
                    // repeatedly in a loop that occurs multiple times in the period
                    // it reports active
                    _activeCallbacks.Remove(callback);
                    _idToCallback.Remove(settings.ID);
                    callback.Invoke();
                }
                else
                {
                    this.ExecutionContext.ExecuteDelayed(() => this.OnExecute(callback), (int)(settings.Duration - elapsed));
                }
            }
        }
    }
}
