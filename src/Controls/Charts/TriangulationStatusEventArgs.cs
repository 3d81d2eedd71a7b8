using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Reports how far a triangulation has come, as a status from 0 to 100.
	/// </summary>
	[DontObfuscate]
	internal class TriangulationStatusEventArgs : EventArgs
	{
		public TriangulationStatusEventArgs(int currentStatus)
		{
			this.CurrentStatus = currentStatus;
		}

		/// <summary>
		/// The status when the event was raised; 100 means the triangulation is finished.
		/// </summary>
		public int CurrentStatus { get; private set; }
	}
}
