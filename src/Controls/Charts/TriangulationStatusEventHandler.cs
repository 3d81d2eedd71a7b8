namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Handles a change of the status of a triangulation.
	/// </summary>
	/// <param name="sender">The triangulator.</param>
	/// <param name="args">The new status.</param>
	internal delegate void TriangulationStatusEventHandler(object sender, TriangulationStatusEventArgs args);
}
