/*
 * Contract for receiving the arguments of a completed tile image.
 */
namespace Infragistics.Controls
{
    internal interface ITileWorkCompletedSink
    {
        void OnCompleted(TileImageCreatedEventArgs args);
    }
}
