/*
 * Registers the grid toolbar element: a display-density element with a progress flag, a reference
 * to its grid, a name and a collection of toolbar content. The descriptor map starts from the
 * display-density base map, then sets its own naming, tag, import and markup flags and one entry
 * per property. EnsureMetadata registers the grid base directive type that Grid refers to.
 * Register adds a factory and the map under WebGridToolbar, the same string that Type returns.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	public class WebGridToolbarDescriptionMetadata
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

			// This registers the type named by the Grid entry. The content type named by Tools is
			// not registered from here.
			WebGridBaseDirectiveDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// The display-density base entries are copied first, so any that share a key with the
			// lines below are overwritten by them.
			WebDisplayDensityBaseElementDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:GridToolbar";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// Both markup flags are set here, whereas the content and action base maps set only
			// the collection flag.
			metadata["__manageCollectionInMarkup"] = "Boolean";
			metadata["__manageItemInMarkup"] = "Boolean";
			metadata["__mustUseNGParentAnchor"] = "Boolean";
			metadata["ShowProgress"] = "Boolean";
			metadata["Grid"] = "ExportedType:WebGridBaseDirective";
			metadata["Name"] = "String";
			// The element key WebGridToolbarContent is the abstract content type, so Tools can
			// hold the actions description or any other content subclass.
			metadata["Tools"] = "Collection:WebGridToolbarContent:WebGridToolbarContentCollection:WebGridToolbarContent";
		}

		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGridToolbar", () => new WebGridToolbarDescription());
			context.Register("WebGridToolbar", _metadata);
		}
	}
	#region WebGridToolbarDescription

	/// <summary>
	/// WebGridToolbarDescription
	/// </summary>
	[DontHide()]
	[DontObfuscate()]
	public class WebGridToolbarDescription : WebDisplayDensityBaseElementDescription
	{
		public override string Type
		{
			get
			{
				return "WebGridToolbar";
			}
		}
		private bool _showProgress;
		[ClientName("showProgress")]
		public bool ShowProgress
		{
			get
			{
				return this._showProgress;
			}
			set
			{
				this._showProgress = value;
				this.MarkDirty("ShowProgress");
			}
		}
		private WebGridBaseDirectiveDescription _grid;
		[ClientName("grid")]
		public WebGridBaseDirectiveDescription Grid
		{
			get
			{
				return this._grid;
			}
			set
			{
				this._grid = value;
				this.MarkDirty("Grid");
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
		/// <summary>
		/// Typed as the abstract content description, so any concrete content fits. Only assigning
		/// a new array calls MarkDirty; changing its elements in place does not.
		/// </summary>
		private WebGridToolbarContentDescription[] _tools;
		[ClientName("tools")]
		public WebGridToolbarContentDescription[] Tools
		{
			get
			{
				return this._tools;
			}
			set
			{
				this._tools = value;
				this.MarkDirty("Tools");
			}
		}
	}
	#endregion // WebGridToolbarDescription
}
