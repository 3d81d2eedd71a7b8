namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An object, such as a chart or a series, that owns the items shown in a legend.
    /// </summary>
    public interface ILegendOwner
    {
    }
}
