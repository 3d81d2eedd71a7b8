using Infragistics.Portable.Runtime;
namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Interface which might in some way delay the execution of actions.
    /// The presence of this object on an interface on the data source 
    /// relieves the renderer of the responsibility of knowing what thread to execute on
    /// </summary>
    [TSWidget]
    [DontHide]
    public interface IDataSourceExecutionContext
    {
        #region Execute
        /// <summary>
        /// Runs the callback on the context's thread, immediately if it is already that thread.
        /// </summary>
        [JsonAPISuppressWidgetMember]
        void Execute(DataSourceExecutionContextExecuteCallback callback);
        #endregion

        #region EnqueueAction
        /// <summary>
        /// Queues the callback to run later on the context's thread, never inline with the caller.
        /// </summary>
        [JsonAPISuppressWidgetMember]
        void EnqueueAction(DataSourceExecutionContextExecuteCallback callback);
        #endregion

        #region ExecuteDelayed
        /// <summary>
        /// Runs the callback on the context's thread once the given number of milliseconds has
        /// passed.
        /// </summary>
        [JsonAPISuppressWidgetMember]
        void ExecuteDelayed(DataSourceExecutionContextExecuteCallback callback, int delayMilliseconds);
        #endregion
    }
}
