/*
 * Describes a brush scale that adds one setting, BrushSelectionMode. It is held as a string and
 * marked dirty whenever it is set.
 */
using System;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class CustomPaletteBrushScaleDescription : BrushScaleDescription
	{
		private string _brushSelectionMode;

		public override string Type
		{
			get { return "CustomPaletteBrushScale"; }
		}
		
		public CustomPaletteBrushScaleDescription()
		{
		} 

		[Infragistics.Portable.Runtime.ClientNameAttribute("brushSelectionMode")]
		public string BrushSelectionMode
		{ 
			// Any string is stored here. The metadata lists Select and Interpolate as names, but
			// nothing in this class checks the value against them.
			get { return _brushSelectionMode; }
			set
			{
				_brushSelectionMode = value;
				this.MarkDirty("BrushSelectionMode");
			}
		}
	}
}
