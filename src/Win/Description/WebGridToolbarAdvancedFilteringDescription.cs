/*
 * Registers the advanced filtering toolbar action, a concrete subclass of the toolbar base action
 * with overlay settings and a name. Its descriptor map is the base action map with the naming, tag
 * and import entries replaced and its own properties added. EnsureMetadata also registers the
 * overlay settings type that OverlaySettings refers to, and Register then adds a factory and the
 * map under WebGridToolbarAdvancedFiltering.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	public class WebGridToolbarAdvancedFilteringDescriptionMetadata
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

			// Only the overlay settings type is registered as a dependency. The base action's
			// entries reach this map by being copied in FillMetadata, not by registering the base
			// type.
			WebOverlaySettingsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// For example, after this call the map holds __tagNameWC =
			// igc-grid-toolbar-base-action, which the lines below overwrite with the advanced
			// filtering tag. The base's __tagNameWCSubstitutable and __manageCollectionInMarkup
			// entries stay as they are.
			WebGridToolbarBaseActionDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:GridToolbarAdvancedFiltering";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar-advanced-filtering";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__manageItemInMarkup"] = "Boolean";
			metadata["OverlaySettings"] = "ExportedType:WebOverlaySettings";
			metadata["Name"] = "String";
		}

		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGridToolbarAdvancedFiltering", () => new WebGridToolbarAdvancedFilteringDescription());
			context.Register("WebGridToolbarAdvancedFiltering", _metadata);
		}
	}
	#region WebGridToolbarAdvancedFilteringDescription

	/// <summary>
	/// WebGridToolbarAdvancedFilteringDescription
	/// </summary>
	[DontHide()]
	[DontObfuscate()]
	public class WebGridToolbarAdvancedFilteringDescription : WebGridToolbarBaseActionDescription
	{
		public override string Type
		{
			get
			{
				return "WebGridToolbarAdvancedFiltering";
			}
		}
		private WebOverlaySettingsDescription _overlaySettings;
		[ClientName("overlaySettings")]
		public WebOverlaySettingsDescription OverlaySettings
		{
			get
			{
				return this._overlaySettings;
			}
			set
			{
				this._overlaySettings = value;
				// Assigning new settings marks only OverlaySettings dirty. Edits made inside the
				// settings object go through that object's own tracking.
				this.MarkDirty("OverlaySettings");
			}
		}
		private string _name;
		[ClientName("name")]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
				this.MarkDirty("Name");
			}
		}
	}
	#endregion // WebGridToolbarAdvancedFilteringDescription
}
