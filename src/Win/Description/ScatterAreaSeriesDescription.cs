/*
 * Describes a scatter area series and registers it with a TypeDescriptionContext. It adds a color
 * scale, an actual color scale, a color member path and two legend strings to the scatter
 * triangulation series description. Setters store each value and report it through MarkDirty under
 * the property name. FillMetadata starts from the triangulation series keys and adds five entries,
 * two of which name the ColorScale exported type. EnsureMetadata therefore registers the
 * ColorScale metadata once, after marking this dictionary seen, to cover both.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class ScatterAreaSeriesDescription : ScatterTriangulationSeriesDescription
	{
		private ColorScaleDescription _colorScale;
		private string _colorMemberPath;
		/// <summary>
		/// Kept apart from _colorScale and set on its own; nothing here copies one value into the
		/// other.
		/// </summary>
		private ColorScaleDescription _actualColorScale;
		private string _colorMemberAsLegendLabel;
		private string _colorMemberAsLegendUnit;
		public override string Type
		{
			get
			{
				return "ScatterAreaSeries";
			}
		}
		public ScatterAreaSeriesDescription()
		{
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("colorScale")]
		public ColorScaleDescription ColorScale
		{
			get
			{
				return _colorScale;
			}
			set
			{
				_colorScale = value;
				this.MarkDirty("ColorScale");
			}
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("colorMemberPath")]
		public string ColorMemberPath
		{
			get
			{
				return _colorMemberPath;
			}
			set
			{
				_colorMemberPath = value;
				this.MarkDirty("ColorMemberPath");
			}
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualColorScale")]
		public ColorScaleDescription ActualColorScale
		{
			get
			{
				return _actualColorScale;
			}
			set
			{
				_actualColorScale = value;
				this.MarkDirty("ActualColorScale");
			}
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("colorMemberAsLegendLabel")]
		public string ColorMemberAsLegendLabel
		{
			get
			{
				return _colorMemberAsLegendLabel;
			}
			set
			{
				_colorMemberAsLegendLabel = value;
				this.MarkDirty("ColorMemberAsLegendLabel");
			}
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("colorMemberAsLegendUnit")]
		public string ColorMemberAsLegendUnit
		{
			get
			{
				return _colorMemberAsLegendUnit;
			}
			set
			{
				_colorMemberAsLegendUnit = value;
				this.MarkDirty("ColorMemberAsLegendUnit");
			}
		}
	}
	public class ScatterAreaSeriesDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			// One registration serves both ColorScale and ActualColorScale, because their metadata
			// values are the same "ExportedType:ColorScale" string.
			ColorScaleDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Base keys go in first and the five entries below are added on top. When no key
			// repeats, the dictionary holds the base count plus five.
			ScatterTriangulationSeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["ColorScale"] = "ExportedType:ColorScale";
			metadata["ColorMemberPath"] = "String";
			metadata["ActualColorScale"] = "ExportedType:ColorScale";
			metadata["ColorMemberAsLegendLabel"] = "String";
			metadata["ColorMemberAsLegendUnit"] = "String";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ScatterAreaSeries", () =>
			{
				return new ScatterAreaSeriesDescription();
			});
			context.Register("ScatterAreaSeries", _metadata);
		}
	}
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class ScatterAreaSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// Forwards to the metadata Register, which binds "ScatterAreaSeries" to a factory and
			// to the shared dictionary.
			ScatterAreaSeriesDescriptionMetadata.Register(context);
		}
	}
}
