/*
 * Describes row separator info with no properties beyond those of the cell info description, and
 * registers it under "RowSeparatorInfo". The metadata dictionary holds only the cell info keys; it
 * is filled once and then shared. Register sets up the factory and the dictionary for each context
 * it is given, whether or not that context had already seen the dictionary.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class RowSeparatorInfoDescription : CellInfoDescription
	{
		public override string Type
		{
			get
			{
				return "RowSeparatorInfo";
			}
		}
		public RowSeparatorInfoDescription()
		{
		}
		/// <summary>
		/// These values are fixed: the flag is true and the alias is "RowSeparatorModel". Both are
		/// private statics and are not tracked through MarkDirty.
		/// </summary>
		[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
		private static bool __marshalByValue = true;
		[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
		private static string __marshalByValueAlias = "RowSeparatorModel";
	}
	public class RowSeparatorInfoDescriptionMetadata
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
			CellInfoDescriptionMetadata.FillMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("RowSeparatorInfo", () =>
			{
				return new RowSeparatorInfoDescription();
			});
			context.Register("RowSeparatorInfo", _metadata);
		}
	}
}
