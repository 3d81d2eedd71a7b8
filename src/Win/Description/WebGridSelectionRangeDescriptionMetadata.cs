/*
 * Builds a fixed set of string-keyed descriptors for the grid selection range type and hands them,
 * with a factory for its description object, to a TypeDescriptionContext. The descriptor map is
 * filled once and then shared by every context. Register runs EnsureMetadata first, then registers
 * the factory and the map under the same key.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	public class WebGridSelectionRangeDescriptionMetadata
	{
		/// <summary>
		/// Built lazily on the first EnsureMetadata call and never rebuilt, so every context
		/// receives the same dictionary instance.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// A context that has already seen this map returns here without marking it again.
			// Register still registers the factory and the map afterwards in either case.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Each value starts with a kind such as String or Number, optionally followed by a detail
		/// after the colon. Entries whose value is just Boolean carry no detail.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridSelectionRange";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["RowStart"] = "Number:double";
			metadata["RowEnd"] = "Number:double";
			metadata["ColumnStart"] = "String";
			metadata["ColumnEnd"] = "String";
		}

		/// <summary>
		/// The order matters: EnsureMetadata must run first, because it creates _metadata, which is
		/// then passed to context.Register.
		/// </summary>
		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGridSelectionRange", () => new WebGridSelectionRangeDescription());
			context.Register("WebGridSelectionRange", _metadata);
		}
	}
}
