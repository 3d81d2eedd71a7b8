using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a StandardDeviationIndicator.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public class StandardDeviationIndicatorDescription : StrategyBasedIndicatorDescription
    {
        /// <summary>
        /// Defaults to 0 until it is set, and the setter does not check the range.
        /// </summary>
        private int _period;
        public override string Type
        {
            get { return "StandardDeviationIndicator"; }
        }

		#region Period

        /// <summary>
		/// Gets/sets the value for the Period property.
        /// </summary>
		[ClientName("period")]
        public int Period
		{
			get { return this._period; }
            set
			{
				this._period = value;
				// The dirty flag uses the C# property name, not the "period" client name.
				MarkDirty("Period");
			}
        }
		#endregion //Period

    }
}
