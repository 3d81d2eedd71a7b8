/*
 * Describes a RelativeStrengthIndexIndicator by a single Period value and registers that
 * description with a TypeDescriptionContext. The description class stores Period and reports each
 * change through MarkDirty, using the same name that FillMetadata uses as a key. The metadata
 * class builds one shared dictionary on first use, starting from the strategy-based indicator
 * entries and adding Period. Register then binds a constructor and that dictionary to the type
 * name.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class RelativeStrengthIndexIndicatorDescription : StrategyBasedIndicatorDescription
	{
		private int _period;
		public override string Type
		{
			get
			{
				return "RelativeStrengthIndexIndicator";
			}
		}
		public RelativeStrengthIndexIndicatorDescription()
		{
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("period")]
		public int Period
		{
			get
			{
				return _period;
			}
			set
			{
				_period = value;
				// The name passed here equals the key FillMetadata writes, "Period".
				this.MarkDirty("Period");
			}
		}
	}
	public class RelativeStrengthIndexIndicatorDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// Register calls this on every use. When the context already reports this dictionary,
			// only MarkSeen is skipped; the constructor and metadata are still registered by the
			// caller.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Base entries go in first, so a later key with the same name would overwrite them.
			// The result is the base keys plus Period mapped to "Number:int".
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			metadata["Period"] = "Number:int";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("RelativeStrengthIndexIndicator", () =>
			{
				return new RelativeStrengthIndexIndicatorDescription();
			});
			context.Register("RelativeStrengthIndexIndicator", _metadata);
		}
	}
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class RelativeStrengthIndexIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			RelativeStrengthIndexIndicatorDescriptionMetadata.Register(context);
		}
	}
}
