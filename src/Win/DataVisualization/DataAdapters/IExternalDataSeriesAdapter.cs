using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Win.DataVisualization.DataAdapters
{
    /// <summary>
    /// Supplies the platform data sources and providers that the adapter wraps around an items
    /// source.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public interface IExternalDataSeriesAdapter
    {
        /// <summary>
        /// Returns a local data source over the given items source.
        /// </summary>
        /// <param name="itemsSource">The items to wrap; may be null.</param>
        IDataSource GetLocalDataSource(object itemsSource);

        /// <summary>
        /// Returns a plain local data provider over the given items source.
        /// </summary>
        /// <param name="itemsSource">The items to wrap; may be null.</param>
        IDataSourceLocalDataProvider GetDataProvider(object itemsSource);
    }
}
