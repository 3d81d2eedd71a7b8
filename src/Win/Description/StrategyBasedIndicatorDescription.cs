using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a StrategyBasedIndicator.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public abstract class StrategyBasedIndicatorDescription : FinancialIndicatorDescription
    {
        /// <summary>
        /// Abstract, so this name is used only for metadata and never for construction.
        /// </summary>
        public override string Type
        {
            get { return "StrategyBasedIndicator"; }
        }

    }
}
