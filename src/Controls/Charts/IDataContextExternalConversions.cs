/*
 * Declares one conversion that maps a chart's internal DataContext to an external data context
 * object for callers outside the chart.
 */
namespace Infragistics.Controls.Charts
{
	using Infragistics;


	using Infragistics.Portable.Components;
	using Infragistics.Portable.Components.UI;

    using Point = Infragistics.Portable.Point;
    using Size = Infragistics.Portable.Size;

    internal interface IDataContextExternalConversions
    {
        object GetExternalDataContext(DataContext internalDataContext);
    }
}
