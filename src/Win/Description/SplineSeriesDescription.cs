using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a SplineSeries.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public class SplineSeriesDescription : SplineSeriesBaseDescription
    {
        /// <summary>
        /// This name is the lookup key used by the metadata registration, so it has to stay equal
        /// to the string passed to RegisterDescriptionConstructor.
        /// </summary>
        public override string Type
        {
            get { return "SplineSeries"; }
        }

    }
}
