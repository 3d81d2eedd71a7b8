using Infragistics.Portable.Runtime;
namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Specifies the sort order.
    /// </summary>
    [DontHide]
    [ClientName("SortDirection")]
    [TSWidget]
    public enum ListSortDirection
    {
        /// <summary>
        /// Order of declaration fixes the underlying values, so Ascending is 0 and Descending is 1.
        /// </summary>
        Ascending,
        /// <summary>
        /// Values sort from largest to smallest.
        /// </summary>
        Descending
    }
}
