/*
 * Adds integer ShortPeriod and LongPeriod settings to StrategyBasedIndicatorDescription. Each
 * setter stores the value and then calls MarkDirty with the property name. Both periods stay 0
 * until assigned, and no ordering between them is enforced.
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
    public class PercentageVolumeOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
    {   
      	#region Methods 
        
        #region Public Virtuals

        public override string Type
        {
            get { return "PercentageVolumeOscillatorIndicator"; }
        }

        #endregion //Public Virtuals     
		
		#region ClientName="shortPeriod"
		private int _shortPeriod;
		
		[ClientName("shortPeriod")]
		public int ShortPeriod
		{ 
			get
			{
				return this._shortPeriod;
			}
			set
			{
				this._shortPeriod = value;
				// The string passed to MarkDirty matches the ShortPeriod key in the metadata
				// class.
				MarkDirty("ShortPeriod");
			}
		}
		#endregion //ClientName="shortPeriod"
		#region ClientName="longPeriod"
		private int _longPeriod;
		
		[ClientName("longPeriod")]
		public int LongPeriod
		{ 
			get
			{
				return this._longPeriod;
			}
			set
			{
				this._longPeriod = value;
				MarkDirty("LongPeriod");
			}
		}
		#endregion //ClientName="longPeriod"
        #endregion //Methods      
    }
}
