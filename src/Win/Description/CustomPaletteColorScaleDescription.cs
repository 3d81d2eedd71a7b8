/*
 * Describes a color scale through a numeric range, a palette of color strings and an interpolation
 * mode. Each value is stored unchanged and marked dirty under its own property name.
 */
using System;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class CustomPaletteColorScaleDescription : ColorScaleDescription
	{
		/// <summary>
		/// Minimum and maximum are independent doubles that both start at 0. Nothing here keeps
		/// MinimumValue below MaximumValue, so a reversed or equal pair is stored as given.
		/// </summary>
		private double _minimumValue;
		private double _maximumValue;
		private string[] _palette;
		private string _interpolationMode;

		public override string Type
		{
			get { return "CustomPaletteColorScale"; }
		}
		
		public CustomPaletteColorScaleDescription()
		{
		} 

		[Infragistics.Portable.Runtime.ClientNameAttribute("minimumValue")]
		public double MinimumValue
		{ 
			get { return _minimumValue; }
			set
			{
				_minimumValue = value;
				this.MarkDirty("MinimumValue");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("maximumValue")]
		public double MaximumValue
		{ 
			get { return _maximumValue; }
			set
			{
				_maximumValue = value;
				this.MarkDirty("MaximumValue");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("palette")]
		public string[] Palette
		{ 
			get { return _palette; }
			// The array reference is kept as given. Later edits to its elements do not mark
			// Palette dirty; only assigning a new array does.
			set
			{
				_palette = value;
				this.MarkDirty("Palette");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("interpolationMode")]
		public string InterpolationMode
		{ 
			// Takes any string. The metadata names Select, InterpolateRGB and InterpolateHSV, but
			// this setter does not check the value against them.
			get { return _interpolationMode; }
			set
			{
				_interpolationMode = value;
				this.MarkDirty("InterpolationMode");
			}
		}
	}
}
