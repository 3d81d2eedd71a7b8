/*
 * Shared appearance of a primitive: stroke and fill as plain colors and as optional extended
 * brushes, thickness, visibility, opacity, canvas position, z-order and dash settings. Only the
 * canvas position takes part in viewport scaling, and Serialize writes the members as one
 * multi-line object literal.
 */
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class PrimitiveAppearanceData : IVisualData
	{
		public ColorData Stroke { get; set; }
		public BrushAppearanceData StrokeExtended { get; set; }

		public ColorData Fill { get; set; }
		public BrushAppearanceData FillExtended { get; set; }

		public double StrokeThickness { get; set; }
		public bool IsVisible { get; set; }
		public double Opacity { get; set; }

		public double CanvasLeft { get; set; }
		public double CanvasTop { get; set; }


		public int CanvaZIndex { get; set; }

		public List<double> DashArray { get; set; }
		public int DashCap { get; set; }


		internal void ScaleByViewport(RectData viewport)
		{
			// Canvas position maps into viewport units the same way shape coordinates do: with
			// left 100, width 200 and CanvasLeft 300, the result is 1.0. Thickness and dash values
			// stay in their own units.
			this.CanvasLeft = (this.CanvasLeft - viewport.Left) / viewport.Width;
			this.CanvasTop = (this.CanvasTop - viewport.Top) / viewport.Height;
		}

		public string Serialize()
		{
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("{");
			// Unset colors and brushes are written as the literal null, so these keys are always
			// present.
			builder.AppendLine("stroke: " + (this.Stroke != null ? this.Stroke.Serialize() : "null") + ", ");
			builder.AppendLine("fill: " + (this.Fill != null ? this.Fill.Serialize() : "null") + ", ");
			builder.AppendLine("strokeExtended: " + (this.StrokeExtended != null ? this.StrokeExtended.Serialize() : "null") + ", ");
			builder.AppendLine("fillExtended: " + (this.FillExtended != null ? this.FillExtended.Serialize() : "null") + ", ");
			builder.AppendLine("strokeThickness: " + this.StrokeThickness + ", ");
			builder.AppendLine("isVisible: " + (this.IsVisible ? "true" : "false") + ", ");
			builder.AppendLine("opacity: " + this.Opacity + ", ");
			builder.AppendLine("canvasLeft: " + this.CanvasLeft + ", ");
			builder.AppendLine("canvasTop: " + this.CanvasTop + ", ");
			builder.AppendLine("canvasZIndex: " + this.CanvaZIndex + ", ");
			builder.AppendLine("dashArray: null" + ", ");
			builder.AppendLine("dashCap: " + this.DashCap);
			builder.AppendLine("}");
			return builder.ToString();
		}
	}
}
