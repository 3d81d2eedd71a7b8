/*
 * Derives directly from Description and adds only a Type string. The property is declared virtual
 * rather than override, so subclasses may replace it.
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
    public class PieSliceOthersContextDescription : Description
    {   
      	#region Methods 
        
        #region Public Virtuals

        public virtual string Type
        {
            get { return "PieSliceOthersContext"; }
        }

        #endregion //Public Virtuals     
   
        #endregion //Methods      
    }
}
