/*
 * Holds the settings of an average directional index indicator description; Period is its only own
 * property, and setting it stores the value and calls MarkDirty with the key "Period", the same
 * key the metadata table maps to "Number:int".
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class AverageDirectionalIndexIndicatorDescription : StrategyBasedIndicatorDescription
	{
		#region Members
		/// <summary>
		/// Zero until Period is set.
		/// </summary>
		private int _period;
		#endregion // Members

		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type { get { return "AverageDirectionalIndexIndicator"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="AverageDirectionalIndexIndicatorDescription"/> class.
		/// </summary>
		public AverageDirectionalIndexIndicatorDescription()
			: base() { }
		#endregion //Constructor

		#region Public Properties

		#region Period

		[ClientNameAttribute("period")]
        public int Period
		{
			get { return _period; }
			set
			{
				_period = value;
				MarkDirty("Period");
			}
		}
		#endregion
		#endregion //Public Properties
	}
}
