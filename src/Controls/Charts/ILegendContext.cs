namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The context of one legend item, such as the <see cref="DataContext"/> of a chart item.
    /// </summary>
    internal interface ILegendContext
    {
    }
}
