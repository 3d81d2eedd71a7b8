using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a StepAreaSeries.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public class StepAreaSeriesDescription : HorizontalAnchoredCategorySeriesDescription
    {
        /// <summary>
        /// This key has to match the name used in StepAreaSeriesDescriptionMetadata.
        /// </summary>
        public override string Type
        {
            get { return "StepAreaSeries"; }
        }

    }
}
