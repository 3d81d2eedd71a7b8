using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a StochRSIIndicator.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public class StochRSIIndicatorDescription : StrategyBasedIndicatorDescription
    {
        /// <summary>
        /// Defaults to 0, and the setter accepts any integer without checking it.
        /// </summary>
        private int _period;
        public override string Type
        {
            get { return "StochRSIIndicator"; }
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
				// The dirty flag uses the C# name "Period", not the client name "period".
				MarkDirty("Period");
			}
        }
		#endregion //Period

    }
}
