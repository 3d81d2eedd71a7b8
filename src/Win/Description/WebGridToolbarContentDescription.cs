/*
 * Defines the abstract base of the toolbar content types and its descriptor map, shaped like the
 * base action's: a qualified name, tag, collection flag, Name and a __tagNameWCSubstitutable list
 * naming the actions and title tags. Register records only the map, because the abstract
 * description cannot be instantiated. The actions type copies this map into its own.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	public class WebGridToolbarContentDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// The actions tag listed here is the __tagNameWC value that the actions map sets.
			// Entries are separated by commas with no spaces.
			metadata["__tagNameWCSubstitutable"] = "String:igc-grid-toolbar-actions,igc-grid-toolbar-title";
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
			metadata["__qualifiedNameTS"] = "String:GridToolbarContent";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar-content";
			metadata["__manageCollectionInMarkup"] = "Boolean";
			metadata["Name"] = "String";

			// Added after the other entries, so derived maps that call this FillMetadata inherit
			// it, as the actions map does.
			RegisterOtherMetadata(metadata);

		}

		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.Register("WebGridToolbarContent", _metadata);
		}
	}
	#region WebGridToolbarContentDescription

	/// <summary>
	/// WebGridToolbarContentDescription
	/// </summary>
	[DontHide()]
	[DontObfuscate()]
	public abstract class WebGridToolbarContentDescription : Description
	{
		/// <summary>
		/// Overridden by concrete content types such as the actions description.
		/// </summary>
		public virtual string Type { get { return "WebGridToolbarContent"; } }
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
	#endregion // WebGridToolbarContentDescription
}
