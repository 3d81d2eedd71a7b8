/*
 * Defines the abstract base of the toolbar actions and its descriptor map. The map lists its own
 * qualified name, tag, collection flag and Name, plus a __tagNameWCSubstitutable list of four
 * concrete action tags. Subclass maps copy these entries through FillMetadata before overriding
 * their own.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	public class WebGridToolbarBaseActionDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// A comma-separated list held in one string. The advanced filtering tag listed here
			// matches the __tagNameWC set by that subclass's map.
			metadata["__tagNameWCSubstitutable"] = "String:igc-grid-toolbar-advanced-filtering,igc-grid-toolbar-exporter,igc-grid-toolbar-hiding,igc-grid-toolbar-pinning";
		}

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
			metadata["__qualifiedNameTS"] = "String:GridToolbarBaseAction";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar-base-action";
			metadata["__manageCollectionInMarkup"] = "Boolean";
			metadata["Name"] = "String";

			// Runs last, so this entry is present in every map that starts from this one unless a
			// subclass overwrites it afterwards.
			RegisterOtherMetadata(metadata);

		}

		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// No factory is registered because the description class is abstract, so only the map
			// is recorded under the key.
			context.Register("WebGridToolbarBaseAction", _metadata);
		}
	}

	#region WebGridToolbarBaseActionDescription

	/// <summary>
	/// WebGridToolbarBaseActionDescription
	/// </summary>
	[DontHide()]
	[DontObfuscate()]
	public abstract class WebGridToolbarBaseActionDescription : Description
	{
		/// <summary>
		/// Virtual so that each concrete action reports its own registration key.
		/// </summary>
		public virtual string Type { get { return "WebGridToolbarBaseAction"; } }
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
	#endregion // WebGridToolbarBaseActionDescription
}
