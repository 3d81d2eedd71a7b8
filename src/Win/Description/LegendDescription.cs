/*
 * Describes a legend. It adds width, height, orientation and text settings to
 * LegendBaseDescription, and each setter stores the value and calls MarkDirty with the property
 * name. Type overrides the base value with "Legend", the key under which LegendDescriptionMetadata
 * registers the constructor.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class LegendDescription : LegendBaseDescription
	{
		private string _width;
		public String Width
		{
			get { return this._width; }
			set
			{
				this._width = value;
				base.MarkDirty("Width");
			}
		}
		private string _height;
		public String Height
		{
			get { return this._height; }
			set
			{
				this._height = value;
				base.MarkDirty("Height");
			}
		}

		public override String Type { get { return "Legend"; } }

		public LegendDescription() { }

		/// <summary>
		/// The setter stores any string without checking it, even though the metadata names only
		/// Horizontal and Vertical.
		/// </summary>
		private string _orientation;
		[ClientName("orientation")]
		public String Orientation {
			get { return this._orientation; }
			set
			{
				this._orientation = value;
				base.MarkDirty("Orientation");
			}
		}
		private string _textColor;
		[ClientName("textColor")]
		public String TextColor {
			get { return this._textColor; }
			set
			{
				this._textColor = value;
				base.MarkDirty("TextColor");
			}
		}
		private string _textStyle;
		[ClientName("textStyle")]
		public String TextStyle {
			get { return this._textStyle; }
			set
			{
				this._textStyle = value;
				base.MarkDirty("TextStyle");
			}
		}
	}
}
