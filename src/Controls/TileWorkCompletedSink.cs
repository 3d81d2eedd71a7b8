/*
 * Adapts a tile worker's completion to a TileImageCreated delegate: OnCompleted calls the delegate
 * with the owning manager as sender and the worker's args unchanged.
 */
namespace Infragistics.Controls
{
    internal class TileWorkCompletedSink : ITileWorkCompletedSink
    {
        private HeatTileGeneratorWorkerManager _manager;
        private TileImageCreated _onCreated;

        public TileWorkCompletedSink(HeatTileGeneratorWorkerManager manager, TileImageCreated onCreated)
        {
            this._manager = manager;
            this._onCreated = onCreated;
        }

        public void OnCompleted(TileImageCreatedEventArgs args)
        {
            this._onCreated(this._manager, args);
        }
    }
}
