/*
 * Internal handler signature for press-and-hold drag events, given sender and event data.
 */
namespace Infragistics.Win.DataVisualization.Touch
{
    internal delegate void PressAndHoldDragHandler(object sender, PressAndHoldDragEventArgs e);
}
