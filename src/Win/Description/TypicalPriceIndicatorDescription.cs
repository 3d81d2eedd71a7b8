using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides descriptions and build support for TypicalPriceIndicatorModel.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class TypicalPriceIndicatorDescription : StrategyBasedIndicatorDescription
	{
        
        /// <summary>
        /// Gets the type that the description is for.
        /// </summary>
        public override string Type
        {
            get
            {
                // No properties are added beyond those of the base indicator; this name is the
                // type's only identifier.
                return "TypicalPriceIndicator";
            }
        }
	}
}
