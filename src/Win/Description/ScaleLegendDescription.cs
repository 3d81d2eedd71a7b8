/*
 * Describes a scale legend that adds no properties to the legend base description, and registers
 * it under "ScaleLegend". FillMetadata copies the legend base keys. On a context's first
 * encounter, EnsureMetadata also registers the legend base type itself, after marking this
 * dictionary seen.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class ScaleLegendDescription : LegendBaseDescription
	{
		public override string Type
		{
			get
			{
				return "ScaleLegend";
			}
		}
		public ScaleLegendDescription()
		{
		}
	}
	public class ScaleLegendDescriptionMetadata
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
			// Here the base type is registered as well as copied, so the context receives the
			// legend base registration too, not only its keys.
			LegendBaseDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			LegendBaseDescriptionMetadata.FillMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ScaleLegend", () =>
			{
				return new ScaleLegendDescription();
			});
			context.Register("ScaleLegend", _metadata);
		}
	}
}
