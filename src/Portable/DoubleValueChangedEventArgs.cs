/*
 * Event data carrying the previous and the new double value of a change; the constructor sets both
 * once, and they are read-only afterwards.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable
{
	#region DoubleValueChangedEventArgs

	[XamWidget]
	[UwpWidget]
    internal sealed class DoubleValueChangedEventArgs : EventArgs
	{
		#region Constructor
		public DoubleValueChangedEventArgs(double oldValue, double newValue)
		{
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}
		#endregion

		#region OldValue
		public double OldValue { get; private set; }
		#endregion

		#region NewValue
		public double NewValue { get; private set; }
		#endregion
	}

	#endregion
}
