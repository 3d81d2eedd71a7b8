/*
 * Describes a ring series that extends the base ring series description with a Ring reference, and
 * registers it with a TypeDescriptionContext. FillMetadata copies the base series keys and adds
 * Ring as "ExportedType:Ring". On first sight of the dictionary, EnsureMetadata registers the Ring
 * metadata, which in turn can register the RingSeriesBase metadata. The module class offers the
 * same registration as a single entry point.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class RingSeriesDescription : RingSeriesBaseDescription
	{
		private RingDescription _ring;
		public override string Type
		{
			get
			{
				return "RingSeries";
			}
		}
		public RingSeriesDescription()
		{
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("ring")]
		public RingDescription Ring
		{
			get
			{
				return _ring;
			}
			set
			{
				_ring = value;
				this.MarkDirty("Ring");
			}
		}
	}
	public class RingSeriesDescriptionMetadata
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
			// Called after MarkSeen. Because RingDescription points back to a ring series, this
			// order leaves the context already holding this dictionary during the nested
			// registration.
			RingDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			RingSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["Ring"] = "ExportedType:Ring";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("RingSeries", () =>
			{
				return new RingSeriesDescription();
			});
			context.Register("RingSeries", _metadata);
		}
	}
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class RingSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			RingSeriesDescriptionMetadata.Register(context);
		}
	}
}
