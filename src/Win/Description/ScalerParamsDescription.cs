/*
 * Describes scaler parameters that hold one ReferenceValue, and registers them under
 * "ScalerParams". The setter records changes through MarkDirty. The metadata dictionary is created
 * once and maps ReferenceValue to "Number:double". This type depends on no other types, so
 * EnsureMetadata only creates and marks the dictionary.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class ScalerParamsDescription : Description
	{
		private double _referenceValue;
		public virtual string Type
		{
			get
			{
				return "ScalerParams";
			}
		}
		public ScalerParamsDescription()
		{
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("referenceValue")]
		public double ReferenceValue
		{
			get
			{
				return _referenceValue;
			}
			set
			{
				// Any double is stored as given, including NaN and infinities; no range is
				// enforced.
				_referenceValue = value;
				this.MarkDirty("ReferenceValue");
			}
		}
	}
	public class ScalerParamsDescriptionMetadata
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
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// This key must equal the name the setter passes to MarkDirty.
			metadata["ReferenceValue"] = "Number:double";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ScalerParams", () =>
			{
				return new ScalerParamsDescription();
			});
			context.Register("ScalerParams", _metadata);
		}
	}
}
