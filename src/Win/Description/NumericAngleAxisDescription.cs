/*
 * Describes a numeric angle axis by adding a StartAngleOffset double to the numeric axis base. Its
 * setter stores the value without range checks and calls MarkDirty with the key its metadata maps
 * to Number:double.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// NumericAngleAxis
	/// </summary>
	[DontHide]
	[DontObfuscate]
    public class NumericAngleAxisDescription
   : NumericAxisBaseDescription
	{
	    public override string Type { get { return "NumericAngleAxis"; }}
        
	    public NumericAngleAxisDescription()
	    { }
	
		#region StartAngleOffset

		private double _startAngleOffset;
		[ClientName("startAngleOffset")]
	    public double StartAngleOffset 
		{
			get
			{
				return _startAngleOffset;
			}
			set
			{
				_startAngleOffset = value;
                MarkDirty("StartAngleOffset");
			}
		}

		#endregion // StartAngleOffset
	}
}
