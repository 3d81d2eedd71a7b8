/*
 * Describes a ring by its index, inner extent, control size, center point, owning ring series and
 * breadth, and registers it with a TypeDescriptionContext. Nested values are held as other
 * description objects: a SizeDescription, a PointDescription and a RingSeriesBaseDescription.
 * Every setter records its change through MarkDirty under the property name. On the context's
 * first encounter with the shared dictionary, EnsureMetadata also registers the RingSeriesBase
 * metadata, which is the type the RingSeries entry names.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class RingDescription : Description
	{
		private int _index;
		private double _innerExtend;
		private SizeDescription _controlSize;
		private PointDescription _center;
		/// <summary>
		/// Typed as the base series description, so any derived series description can be assigned.
		/// RingSeriesDescription in turn points back to a RingDescription through its Ring
		/// property.
		/// </summary>
		private RingSeriesBaseDescription _ringSeries;
		private double _ringBreadth;
		public virtual string Type
		{
			get
			{
				return "Ring";
			}
		}
		public RingDescription()
		{
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("index")]
		public int Index
		{
			get
			{
				return _index;
			}
			set
			{
				_index = value;
				this.MarkDirty("Index");
			}
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("innerExtend")]
		public double InnerExtend
		{
			get
			{
				return _innerExtend;
			}
			set
			{
				_innerExtend = value;
				this.MarkDirty("InnerExtend");
			}
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("controlSize")]
		public SizeDescription ControlSize
		{
			get
			{
				return _controlSize;
			}
			set
			{
				_controlSize = value;
				this.MarkDirty("ControlSize");
			}
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("center")]
		public PointDescription Center
		{
			get
			{
				return _center;
			}
			set
			{
				_center = value;
				this.MarkDirty("Center");
			}
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("ringSeries")]
		public RingSeriesBaseDescription RingSeries
		{
			get
			{
				return _ringSeries;
			}
			set
			{
				_ringSeries = value;
				this.MarkDirty("RingSeries");
			}
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("ringBreadth")]
		public double RingBreadth
		{
			get
			{
				return _ringBreadth;
			}
			set
			{
				_ringBreadth = value;
				this.MarkDirty("RingBreadth");
			}
		}
	}
	public class RingDescriptionMetadata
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
			// Registered because the RingSeries key refers to "ExportedType:RingSeriesBase".
			// MarkSeen has already run, so the context holds this dictionary during that nested
			// call.
			RingSeriesBaseDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["Index"] = "Number:int";
			metadata["InnerExtend"] = "Number:double";
			// The Size and Point values carry no subtype after a colon, unlike the Number entries.
			metadata["ControlSize"] = "Size";
			metadata["Center"] = "Point";
			metadata["RingSeries"] = "ExportedType:RingSeriesBase";
			metadata["RingBreadth"] = "Number:double";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("Ring", () =>
			{
				return new RingDescription();
			});
			context.Register("Ring", _metadata);
		}
	}
}
