using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a StraightNumericAxisBase.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public abstract class StraightNumericAxisBaseDescription : NumericAxisBaseDescription
    {
        /// <summary>
        /// The value is held as a string, and the metadata allows only Linear or Logarithmic.
        /// </summary>
        private string _scaleMode;
        public override string Type
        {
            get { return "StraightNumericAxisBase"; }
        }

		#region ScaleMode

        /// <summary>
		/// Gets/sets the value for the ScaleMode property.
        /// </summary>
		[ClientName("scaleMode")]
        public string ScaleMode
		{
			get { return this._scaleMode; }
            set
			{
				this._scaleMode = value;
				// The setter does not check the value, so names outside the allowed list are still
				// stored.
				MarkDirty("ScaleMode");
			}
        }
		#endregion //ScaleMode

    }
}
