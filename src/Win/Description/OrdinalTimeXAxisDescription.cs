/*
 * Extends the category X axis description with date-related settings: a date-time member path, a
 * labelling mode name, an array of label formats, and minimum and maximum DateTime values. Each
 * setter stores the value and calls MarkDirty with the property name, which is the same key used
 * in OrdinalTimeXAxisDescriptionMetadata.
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
    public class OrdinalTimeXAxisDescription : CategoryXAxisDescription
    {   
      	#region Methods 
        
        #region Public Virtuals

        public override string Type
        {
            get { return "OrdinalTimeXAxis"; }
        }

        #endregion //Public Virtuals     
		
		#region ClientName="dateTimeMemberPath"
		private string _dateTimeMemberPath;
		
		[ClientName("dateTimeMemberPath")]
		public string DateTimeMemberPath
		{ 
			get
			{
				return this._dateTimeMemberPath;
			}
			set
			{
				this._dateTimeMemberPath = value;
				MarkDirty("DateTimeMemberPath");
			}
		}
		#endregion //ClientName="dateTimeMemberPath"
		#region ClientName="labellingMode"
		private string _labellingMode;
		
		[ClientName("labellingMode")]
		public string LabellingMode
		{ 
			get
			{
				return this._labellingMode;
			}
			set
			{
				// Kept as a string. The metadata records the names Auto, Normal and Compressed for
				// this key.
				this._labellingMode = value;
				MarkDirty("LabellingMode");
			}
		}
		#endregion //ClientName="labellingMode"
		#region ClientName="labelFormats"
		private TimeAxisLabelFormatDescription[] _labelFormats;
		
		[ClientName("labelFormats")]
		public TimeAxisLabelFormatDescription[] LabelFormats
		{ 
			get
			{
				return this._labelFormats;
			}
			set
			{
				// The array reference is stored, not copied, so later edits to its elements reach
				// this object without a MarkDirty call.
				this._labelFormats = value;
				MarkDirty("LabelFormats");
			}
		}
		#endregion //ClientName="labelFormats"
		#region ClientName="minimumValue"
		/// <summary>
		/// Until set, MinimumValue and MaximumValue hold default(DateTime). Nothing here checks
		/// that the minimum lies below the maximum.
		/// </summary>
		private DateTime _minimumValue;
		
		[ClientName("minimumValue")]
		public DateTime MinimumValue
		{ 
			get
			{
				return this._minimumValue;
			}
			set
			{
				this._minimumValue = value;
				MarkDirty("MinimumValue");
			}
		}
		#endregion //ClientName="minimumValue"
		#region ClientName="maximumValue"
		private DateTime _maximumValue;
		
		[ClientName("maximumValue")]
		public DateTime MaximumValue
		{ 
			get
			{
				return this._maximumValue;
			}
			set
			{
				this._maximumValue = value;
				MarkDirty("MaximumValue");
			}
		}
		#endregion //ClientName="maximumValue"
        #endregion //Methods      
    }
}
