/*
 * Registers the grid toolbar actions element, a toolbar content type that holds a collection of
 * toolbar actions and a name. Its descriptor map starts from the toolbar content map and then
 * overrides the naming and tag entries. EnsureMetadata also registers the toolbar base action type
 * that the Actions collection holds. The description subclasses the content description and
 * overrides Type.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	public class WebGridToolbarActionsDescriptionMetadata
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
			// Registers the element type of the Actions collection after this map is marked, so
			// the context also holds the WebGridToolbarBaseAction map.
			WebGridToolbarBaseActionDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// The base entries go in first so that later assignments win. __qualifiedNameTS and
			// __tagNameWC are replaced, while __manageCollectionInMarkup and the substitutable tag
			// list from the content map remain unchanged.
			WebGridToolbarContentDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:GridToolbarActions";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar-actions";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// The Collection value names WebGridToolbarBaseAction as its element key, the same key
			// registered from EnsureMetadata.
			metadata["Actions"] = "Collection:WebGridToolbarBaseAction:WebGridToolbarBaseActionCollection:WebGridToolbarBaseAction";
			metadata["Name"] = "String";
		}

		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGridToolbarActions", () => new WebGridToolbarActionsDescription());
			context.Register("WebGridToolbarActions", _metadata);
		}
	}
	#region WebGridToolbarActionsDescription

	/// <summary>
	/// WebGridToolbarActionsDescription
	/// </summary>
	[DontHide()]
	[DontObfuscate()]
	public class WebGridToolbarActionsDescription : WebGridToolbarContentDescription
	{
		public override string Type
		{
			get
			{
				return "WebGridToolbarActions";
			}
		}
		/// <summary>
		/// The array is stored as given. Only assigning a new array calls MarkDirty; changing its
		/// elements in place does not.
		/// </summary>
		private WebGridToolbarBaseActionDescription[] _actions;
		[ClientName("actions")]
		public WebGridToolbarBaseActionDescription[] Actions
		{
			get
			{
				return this._actions;
			}
			set
			{
				this._actions = value;
				this.MarkDirty("Actions");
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
	#endregion // WebGridToolbarActionsDescription
}
