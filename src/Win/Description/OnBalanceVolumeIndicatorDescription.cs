/*
 * Adds no properties to StrategyBasedIndicatorDescription and only reports its own Type string.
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
    public class OnBalanceVolumeIndicatorDescription : StrategyBasedIndicatorDescription
    {   
      	#region Methods 
        
        #region Public Virtuals

        public override string Type
        {
            // This is the same key that OnBalanceVolumeIndicatorDescriptionMetadata uses to
            // register the constructor and metadata.
            get { return "OnBalanceVolumeIndicator"; }
        }

        #endregion //Public Virtuals     
   
        #endregion //Methods      
    }
}
