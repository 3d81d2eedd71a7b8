namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A series that contributes items to a legend.
    /// </summary>
    public interface ILegendSeries
    {
    }
}
