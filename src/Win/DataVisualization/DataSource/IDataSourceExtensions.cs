using Infragistics.Portable.Runtime;
namespace Infragistics.Win.DataVisualization.DataSource
{
    #region IExternalDataSource
    /// <summary>
    /// Lets internal code read capability overrides from data source implementations that are
    /// defined outside this assembly.
    /// </summary>
    internal interface IExternalDataSource
    {
        #region IsSortingSupportedOverride
        /// <summary>
        /// Override to properly set IsSortingSupportedOverride
        /// </summary>
        bool IsSortingSupportedOverride { get; }
        #endregion

        #region IsFilteringSupportedOverride
        /// <summary>
        /// Override to properly set IsFilteringSupportedOverride
        /// </summary>
        bool IsFilteringSupportedOverride { get; }
        #endregion

        #region IsGroupingSupportedOverride
        /// <summary>
        /// Override to properly set IsGroupingSupportedOverride
        /// </summary>
        bool IsGroupingSupportedOverride { get; }
        #endregion
    }
    #endregion
    #region IExternalLocalDataSource
    /// <summary>
    /// This interface allows us to cast external implementations to something internal so 
    /// we can access their internal state.
    /// </summary>
    internal interface IExternalLocalDataSource
    {
        #region ResolveDataProvider
        /// <summary>
        /// Should resolve, cache and return an internal implementation of IDataSourceLocalDataProvider.
        /// </summary>
        IDataSourceLocalDataProvider ResolveDataProvider();
        #endregion
    }
    #endregion
    #region IExternalVirtualDataSource
    /// <summary>
    /// This interface allows us to cast external implementations to something internal so 
    /// we can access their internal state.
    /// </summary>
    internal interface IExternalVirtualDataSource
    {
        #region ResolveDataProvider
        /// <summary>
        /// Should resolve, cache and return an internal implementation of IDataSourceVirtualizedDataProvider
        /// </summary>
        IDataSourceVirtualDataProvider ResolveDataProvider();
        #endregion

        #region ResetCache
        /// <summary>
        /// Reset the cache on the internal data provider
        /// </summary>
        void ResetCache();
        #endregion
    }
    #endregion
}
