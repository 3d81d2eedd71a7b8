/*
 * Adds one string setting, UnknownValuePlotting, to PolarLineSeriesBaseDescription. The setter
 * stores the value and calls MarkDirty with the property name.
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
    public class PolarAreaSeriesDescription : PolarLineSeriesBaseDescription
    {   
      	#region Methods 
        
        #region Public Virtuals

        public override string Type
        {
            get { return "PolarAreaSeries"; }
        }

        #endregion //Public Virtuals     
		
		#region ClientName="unknownValuePlotting"
		private string _unknownValuePlotting;
		
		[ClientName("unknownValuePlotting")]
		public string UnknownValuePlotting
		{ 
			get
			{
				return this._unknownValuePlotting;
			}
			set
			{
				this._unknownValuePlotting = value;
				// The name matches the metadata key, and the metadata records the names
				// LinearInterpolate and DontPlot for it.
				MarkDirty("UnknownValuePlotting");
			}
		}
		#endregion //ClientName="unknownValuePlotting"
        #endregion //Methods      
    }
}
