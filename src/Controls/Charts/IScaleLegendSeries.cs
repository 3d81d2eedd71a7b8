namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A series whose values are shown on a scale legend.
    /// </summary>
    internal interface IScaleLegendSeries : ILegendSeries
    {
    }
}
