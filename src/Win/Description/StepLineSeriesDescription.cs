using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a StepLineSeries.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public class StepLineSeriesDescription : HorizontalAnchoredCategorySeriesDescription
    {
        /// <summary>
        /// This key has to match the name used in StepLineSeriesDescriptionMetadata.
        /// </summary>
        public override string Type
        {
            get { return "StepLineSeries"; }
        }

    }
}
