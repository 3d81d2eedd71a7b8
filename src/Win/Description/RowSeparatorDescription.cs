/*
 * Describes a row separator that adds no properties to the definition base description, and
 * registers it under "RowSeparator". Its metadata dictionary holds exactly the keys that
 * DefinitionBaseDescriptionMetadata.FillMetadata writes; it is built once and shared by every
 * context. EnsureMetadata registers no other type, so only the base keys are copied, not the base
 * type's own registration.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class RowSeparatorDescription : DefinitionBaseDescription
	{
		public override string Type
		{
			get
			{
				return "RowSeparator";
			}
		}
		public RowSeparatorDescription()
		{
		}
	}
	public class RowSeparatorDescriptionMetadata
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
			DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("RowSeparator", () =>
			{
				return new RowSeparatorDescription();
			});
			context.Register("RowSeparator", _metadata);
		}
	}
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class RowSeparatorDescriptionModule
	{
		/// <summary>
		/// Single entry point; calling it has the same effect as calling
		/// RowSeparatorDescriptionMetadata.Register directly.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			RowSeparatorDescriptionMetadata.Register(context);
		}
	}
}
