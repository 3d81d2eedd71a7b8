/*
 * Adds no properties to HorizontalAnchoredCategorySeriesDescription and only reports its own Type
 * string.
 */
namespace Infragistics.Win.Description 
{
    using System;
    using System.ComponentModel;
    using Infragistics.Win.DataVisualization;
    using Infragistics.Portable.Runtime;

	// AUTO-GENERATED file

	[DontHide()]
    [DontObfuscate()]                                		               
    public class PointSeriesDescription : HorizontalAnchoredCategorySeriesDescription
    {   
      	#region Methods 
        
        #region Public Virtuals

        public override string Type
        {
            // This is the key that PointSeriesDescriptionMetadata registers under.
            get { return "PointSeries"; }
        }

        #endregion //Public Virtuals     
   
        #endregion //Methods      
    }
}
