/*
 * A linear gradient brush with start and end coordinates and an ordered stop list. It serializes
 * under type "linear", with the stops as a nested array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class LinearGradientBrushAppearanceData : BrushAppearanceData
	{
		public LinearGradientBrushAppearanceData()
		{
			// Stops starts empty, so serialization works before any stop is added and writes
			// "stops: []".
			this.Stops = new List<GradientStopAppearanceData>();
		}
		public override string Type {
			get {
				return "linear";
			}
		}
		public double StartX { get; set; }
		public double StartY { get; set; }
		public double EndX { get; set; }
		public double EndY { get; set; }
		public List<GradientStopAppearanceData> Stops { get; set; }

		protected override string SerializeOverride()
		{
			StringBuilder builder =new StringBuilder();
			// Coordinates are written in the order startX, endX, startY, endY, not as x/y pairs.
			builder.Append("startX: " + this.StartX + ", endX: " + this.EndX + ", startY: " + this.StartY + ", endY: " + this.EndY);
			builder.Append(", stops: [");
			for (int i = 0; i < this.Stops.Count; i++)
			{
				if (i > 0) { builder.Append(", "); }
				builder.Append(this.Stops[i].Serialize());
			}
			builder.Append("]");
			return builder.ToString();
		}
	}	
}
