using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a SplineSeriesBase.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public abstract class SplineSeriesBaseDescription : HorizontalAnchoredCategorySeriesDescription
    {
        /// <summary>
        /// Both fields start at their defaults, false and null, until a setter runs.
        /// </summary>
        private bool _isSplineShapePartOfRange;
        /// <summary>
        /// The value is held as a string, and the metadata limits it to the names Natural or
        /// Clamped.
        /// </summary>
        private string _splineType;
        public override string Type
        {
            get { return "SplineSeriesBase"; }
        }

		#region IsSplineShapePartOfRange

        /// <summary>
		/// Gets/sets the value for the IsSplineShapePartOfRange property.
        /// </summary>
		[ClientName("isSplineShapePartOfRange")]
        public bool IsSplineShapePartOfRange
		{
			get { return this._isSplineShapePartOfRange; }
            set
			{
				this._isSplineShapePartOfRange = value;
				// Every assignment marks the property dirty, even when the new value equals the
				// old one.
				MarkDirty("IsSplineShapePartOfRange");
			}
        }
		#endregion //IsSplineShapePartOfRange

		#region SplineType

        /// <summary>
		/// Gets/sets the value for the SplineType property.
        /// </summary>
		[ClientName("splineType")]
        public string SplineType
		{
			get { return this._splineType; }
            set
			{
				this._splineType = value;
				// The setter does not check the value, so any string, including null, is stored
				// and marked dirty.
				MarkDirty("SplineType");
			}
        }
		#endregion //SplineType

    }
}
