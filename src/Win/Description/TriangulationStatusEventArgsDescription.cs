/*
 * Holds the "TriangulationStatusEventArgs" description, whose only property is the integer
 * CurrentStatus; setting it stores the value and reports "CurrentStatus" to MarkDirty, even when
 * the value is unchanged.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class TriangulationStatusEventArgsDescription : Description
	{
		public virtual string Type
		{
			get { return "TriangulationStatusEventArgs"; }
		}

		public TriangulationStatusEventArgsDescription()
		{
		}

		private int _currentStatus;

		[ClientName("currentStatus")]
		public int CurrentStatus
		{
			get { return _currentStatus; }
			set
			{
				_currentStatus = value;
				MarkDirty("CurrentStatus");
			}
		}
	}
}
