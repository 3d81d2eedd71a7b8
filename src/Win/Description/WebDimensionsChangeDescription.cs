/*
 * Holds an array of pivot dimension descriptions and a string for the dimension collection type,
 * reporting each reassignment through MarkDirty.
 */
using Infragistics.Win.Description;
using System;

namespace Infragistics.Win.Description
{
	using System;

	using System.ComponentModel;

	using Infragistics.Portable.Runtime;

	using Infragistics.Portable;

	using Infragistics.Win.Description;

    [DontObfuscate]
    [DontHide]
    public class WebDimensionsChangeDescription : Description
    {


		private WebPivotDimensionDescription[] _dimensions;

		private string _dimensionCollectionType;

		public virtual string Type
		{
			get { return "WebDimensionsChange"; }
		}

		[ClientName("dimensions")]
        public WebPivotDimensionDescription[] Dimensions
        {
            get { return this._dimensions; }
            set 
            { 
                // Stores the array reference as given. Replacing elements inside the array does
                // not call this setter, so only assigning a new array marks "Dimensions" dirty.
                this._dimensions = value;
                this.MarkDirty( "Dimensions" ); 
            }
        }

		[ClientName("dimensionCollectionType")]
        public string DimensionCollectionType
        {
            get { return this._dimensionCollectionType; }
            set 
            { 
                this._dimensionCollectionType = value;
                this.MarkDirty( "DimensionCollectionType" ); 
            }
        }
    }
}
