using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Describes the average true range indicator; its only added property is Period.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class AverageTrueRangeIndicatorDescription : StrategyBasedIndicatorDescription
	{
		#region Members
		/// <summary>
		/// Defaults to zero; no range is enforced here.
		/// </summary>
		private int _period;
		#endregion // Members

		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type { get { return "AverageTrueRangeIndicator"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="AverageTrueRangeIndicatorDescription"/> class.
		/// </summary>
		public AverageTrueRangeIndicatorDescription()
			: base() { }
		#endregion //Constructor

		#region Public Properties

		#region Period

		[ClientNameAttribute("period")]
		public int Period
		{
			get { return _period; }
			// Each set marks "Period" dirty under the client name "period".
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
