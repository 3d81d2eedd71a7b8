/*
 * Adds a double PercentValue and a bool IsOthersSlice to DataContextDescription. The setters store
 * the value and call MarkDirty with the property name, matching the keys in
 * PieSliceDataContextDescriptionMetadata.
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
    public class PieSliceDataContextDescription : DataContextDescription
    {   
      	#region Methods 
        
        #region Public Virtuals

        public override string Type
        {
            get { return "PieSliceDataContext"; }
        }

        #endregion //Public Virtuals     
		
		#region ClientName="percentValue"
		/// <summary>
		/// Defaults to 0 until set, and no range is enforced on the stored value.
		/// </summary>
		private double _percentValue;
		
		[ClientName("percentValue")]
		public double PercentValue
		{ 
			get
			{
				return this._percentValue;
			}
			set
			{
				this._percentValue = value;
				MarkDirty("PercentValue");
			}
		}
		#endregion //ClientName="percentValue"
		#region ClientName="isOthersSlice"
		/// <summary>
		/// Defaults to false until set.
		/// </summary>
		private bool _isOthersSlice;
		
		[ClientName("isOthersSlice")]
		public bool IsOthersSlice
		{ 
			get
			{
				return this._isOthersSlice;
			}
			set
			{
				this._isOthersSlice = value;
				MarkDirty("IsOthersSlice");
			}
		}
		#endregion //ClientName="isOthersSlice"
   
		#region Marshaling   
      
		/// <summary>
		/// The flag is true and the alias equals the Type string, as in
		/// OperationFilterExpressionDescription.
		/// </summary>
		[DontObfuscate()]
		private static bool __marshalByValue = true;

		[DontObfuscate()]
		private static string __marshalByValueAlias = "PieSliceDataContext";
		#endregion //Marshaling
   
        #endregion //Methods      
    }
}
