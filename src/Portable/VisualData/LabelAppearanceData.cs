/*
 * Collects a text label's content, layout, brush and font settings and turns them into multi-line
 * object-literal text. Only Serialize has logic; the properties are plain storage.
 */
using System;
using System.Text;


namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class LabelAppearanceData : IVisualData
	{
		#region Public Properties
		public string Text { get; set; }
		public string HorizontalAlignment { get; set; }
		public string VerticalAlignment { get; set; }
		public string TextAlignment { get; set; }
		public string TextWrapping { get; set; }
		public string TextPosition { get; set; }
		public ColorData LabelBrush { get; set; }
		public BrushAppearanceData LabelBrushExtended { get; set; }
		public double Angle { get; set; }
        
        public double Opacity { get; set; }
		public bool Visibility { get; set; }
		public string Font { get; set; }
		public string FontFamily { get; set; }
		public double FontSize { get; set; }
		public string FontWeight { get; set; }
		public string FontStyle { get; set; }
		public string FontStretch { get; set; }
        public double MarginLeft { get; set; }
        public double MarginRight { get; set; }
        public double MarginTop { get; set; }
        public double MarginBottom { get; set; }
		#endregion

		#region Serialization

		public string Serialize()
		{
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("{");
			// Text is always written, and a null Text becomes an empty quoted string.
			builder.AppendLine("text: \"" + (this.Text ?? "") + "\", ");

			// Optional string members such as this one are left out entirely when null, rather
			// than written as null.
			if (this.TextAlignment != null)
			{
				builder.AppendLine("textAlignment: \"" + this.TextAlignment + "\", ");
			}

			if (this.TextWrapping != null)
			{
				builder.AppendLine("textWrapping: \"" + this.TextWrapping + "\", ");
			}

			// Brushes are written inline as nested objects, or as the literal null when unset; the
			// plain color and the extended brush can both appear.
			builder.AppendLine("labelBrush: " + (this.LabelBrush != null ? this.LabelBrush.Serialize() : "null") + ", ");
			builder.AppendLine("labelBrushExtended: " + (this.LabelBrushExtended != null ? this.LabelBrushExtended.Serialize() : "null") + ", ");
			builder.AppendLine("angle: " + this.Angle + ", ");
            builder.AppendLine("marginLeft: " + this.MarginLeft + ", ");
            builder.AppendLine("marginRight: " + this.MarginRight + ", ");
            builder.AppendLine("marginTop: " + this.MarginTop + ", ");
            builder.AppendLine("marginBottom: " + this.MarginBottom + ", ");
            builder.AppendLine("opacity: " + this.Opacity + ", ");
			// Booleans are spelled out as lowercase true or false; bool.ToString would give True
			// or False.
			builder.AppendLine("visibility: " + (this.Visibility ? "true" : "false") + ", ");

			if (this.HorizontalAlignment != null)
			{
				builder.AppendLine("horizontalAlignment: \"" + this.HorizontalAlignment + "\", ");
			}

			if (this.VerticalAlignment != null)
			{
				builder.AppendLine("verticalAlignment: \"" + this.VerticalAlignment + "\", ");
			}

			if (this.Font != null)
			{
				builder.AppendLine("font: \"" + this.Font + "\",");
			}

			if (this.FontFamily != null)
			{
				// Double quotes inside a family name become single quotes, so an embedded quote
				// cannot close the quoted value early.
				builder.AppendLine("fontFamily: \"" + this.FontFamily.Replace("\"", "'") + "\",");
			}

			if (this.FontWeight != null)
			{
				builder.AppendLine("fontWeight: \"" + this.FontWeight + "\",");
			}

			if (this.FontStyle != null)
			{
				builder.AppendLine("fontStyle: \"" + this.FontStyle + "\",");
			}

			if (this.FontStretch != null)
			{
				builder.AppendLine("fontStretch: \"" + this.FontStretch + "\",");
			}

			// fontSize is always written and comes last, so it has no trailing comma before the
			// closing brace.
			builder.AppendLine("fontSize: " + this.FontSize);
            
            builder.AppendLine("}");

			return builder.ToString();
		}
		#endregion
	}
}
