/*
 * Registers the grid sorting strategy type: a descriptor map of naming, package and import entries
 * plus flags, and a factory for a description that has no properties beyond its Type key. No
 * dependency is registered, so EnsureMetadata only builds the map once and marks it on the
 * context.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	public class WebGridSortingStrategyDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Unlike the selection range maps, this map has no property entries, which matches the
			// description class, since that class exposes only Type.
			metadata["__qualifiedNameTS"] = "String:GridSortingStrategy";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
		}

		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGridSortingStrategy", () => new WebGridSortingStrategyDescription());
			context.Register("WebGridSortingStrategy", _metadata);
		}
	}
	#region WebGridSortingStrategyDescription

	/// <summary>
	/// WebGridSortingStrategyDescription
	/// </summary>
	[DontHide()]
	[DontObfuscate()]
	public class WebGridSortingStrategyDescription : Description
	{
		/// <summary>
		/// This is the only member, and the string must stay equal to the key used in Register.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebGridSortingStrategy";
			}
		}
	}
	#endregion // WebGridSortingStrategyDescription
}
