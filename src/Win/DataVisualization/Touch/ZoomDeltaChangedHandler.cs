/*
 * Internal handler signature receiving a sender and ZoomDeltaChangedEventArgs.
 */
namespace Infragistics.Win.DataVisualization.Touch
{
    internal delegate void ZoomDeltaChangedHandler(object sender, ZoomDeltaChangedEventArgs e);
}
