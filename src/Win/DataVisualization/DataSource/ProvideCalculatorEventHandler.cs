/*
 * Handler signature that receives a sender and ProvideCalculatorEventArgs.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    [Widget]
    public delegate void ProvideCalculatorEventHandler(object sender, ProvideCalculatorEventArgs args);
}
