namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A series whose values are shown in a data legend.
    /// </summary>
    internal interface IDataLegendSeries
    {
    }
}
