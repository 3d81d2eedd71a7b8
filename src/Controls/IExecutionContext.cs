namespace Infragistics.Controls
{
    /// <summary>
    /// A general method call.
    /// </summary>
    public delegate void ExecutionContextExecuteCallback();

    /// <summary>
    /// Represents a method callback or some other piece of work in which we want this app to execute
    /// in an order and possibly with a set delay.
    /// </summary>
    public interface IExecutionContext
    {
        /// <summary>
        /// Runs the callback immediately.
        /// </summary>
        /// <param name="callback">
        /// A callback to run.
        /// </param>
        void Execute(ExecutionContextExecuteCallback callback);

        /// <summary>
        /// Adds <c>callback</c> to the execution list for the running application. This callback will occur
        /// sometime (depending on the whole application) but will be delayed while processing of other
        /// application stuff happens (and managed by the whole application).
        /// </summary>
        /// <param name="callback">A callback to invoke one time.</param>
        void EnqueueAction(ExecutionContextExecuteCallback callback);

        /// <summary>
        /// Adds a callback to be executed on the next animation tick.
        /// </summary>
        /// <param name="callback">The callback to execute.</param>
        void EnqueueAnimationAction(ExecutionContextExecuteCallback callback);

        /// <summary>
        /// Adds <c>callback</c> to execute to the executationg list for the running application
        /// and allows the application to perform its own work as well as delay this callback.
        /// Possibly, this will execute sometime after <c>delayMilliseconds</c>.
        /// </summary>
        /// <param name="callback">A callback to invoke one time.</param>
        /// <param name="delayMilliseconds">How long to delay the callback.</param>
        void ExecuteDelayed(ExecutionContextExecuteCallback callback, int delayMilliseconds);

        /// <summary>
        /// Returns the amount of time in milliseconds since the last time called.
        /// </summary>
        long GetCurrentRelativeTime();
    }
}
