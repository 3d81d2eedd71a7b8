/*
 * Serves tile requests synchronously: GetTile builds a worker for the settings, wraps onCreated in
 * a TileWorkCompletedSink, runs DoWork on the calling thread and then detaches the sink, so
 * onCreated fires before GetTile returns.
 */
using Oa = Infragistics.Portable;

namespace Infragistics.Controls
{
	internal class HeatTileGeneratorWorkerManager
	{
		#region CONSTRUCTOR

		public HeatTileGeneratorWorkerManager()
		{
		}
		#endregion //CONSTRUCTOR

		#region PUBLIC METHODS
		public void GetTile(TileWorkSettings settings, TileImageCreated onCreated, TileImageCreating onCreating)
		{
			AddWork(settings, onCreated, onCreating);
		}

		private void AddWork(TileWorkSettings settings, TileImageCreated onCreated, TileImageCreating onCreating)
		{
			HeatTileGeneratorWorker heatWorker = new HeatTileGeneratorWorker(settings);
			heatWorker.CompletedSink = new TileWorkCompletedSink(this, onCreated);
			heatWorker.DoWork();
			// Detaching drops the worker's link to the caller's callback.
			heatWorker.CompletedSink = null;
		}

		internal void Destroy()
		{
		}
		#region CancelTile
		public void CancelTile(int z, int x, int y) 
		{
		}
		#endregion //CancelTile 
		
		#endregion //PUBLIC METHODS
	}
}
