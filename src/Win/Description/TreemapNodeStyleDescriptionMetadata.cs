/*
 * Builds a static table of the node style properties on first registration and registers it, with
 * a TreemapNodeStyleDescription constructor, under TreemapNodeStyle.
 * TreemapNodeStyleMappingDescriptionMetadata also calls FillMetadata to seed its own table, so
 * every key written here also appears in the mapping's metadata.
 */
using System;
using System.Collections.Generic;


namespace Infragistics.Win.Description 
{
	#region TreemapNodeStyleDescriptionMetadata

	/// <summary>
	/// Contains the serialization metadata for TreemapNodeStyleDescription
	/// </summary>
	public  class TreemapNodeStyleDescriptionMetadata
	{
		#region members

		/// <summary>
		/// One instance shared by all contexts; it is null until EnsureMetadata first runs.
		/// </summary>
		private static Dictionary<string, string> _metadata = null;

		#endregion // members

		#region Methods
		/// <summary>
		/// Ensures that the metadata collection has been set.
		/// </summary>

		static private void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// If the context already reports this table, only MarkSeen is skipped; Register still
			// registers the constructor and table.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

		}
		/// <summary>
		/// Fills the metadata dictionary with the property data
		/// </summary>

		static internal void FillMetadata(Dictionary<string, string> metadata)
		{
			
				// Writes into the passed dictionary rather than into _metadata, which lets the
				// mapping metadata reuse this method before adding its own keys.
				metadata["HeaderHoverBackground"] = "Brush";
				metadata["HeaderBackground"] = "Brush";
				metadata["HeaderTextColor"] = "Brush";
				metadata["Label"] = "String";
				metadata["TextColor"] = "Brush";
				metadata["HeaderHoverTextColor"] = "Brush";
				metadata["HeaderLabelLeftMargin"] = "Number:double";
				metadata["HeaderLabelTopMargin"] = "Number:double";
				metadata["HeaderLabelRightMargin"] = "Number:double";
				metadata["HeaderLabelBottomMargin"] = "Number:double";
				metadata["LabelLeftMargin"] = "Number:double";
				metadata["LabelTopMargin"] = "Number:double";
				metadata["LabelRightMargin"] = "Number:double";
				metadata["LabelBottomMargin"] = "Number:double";
				metadata["HeaderHeight"] = "Number:double";
				metadata["LabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
				// Alignment member names separated by semicolons, four for each alignment.
				metadata["LabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
				metadata["LabelVerticalAlignment"] = "ExportedType:string:VerticalAlignment";
				metadata["LabelVerticalAlignment@names"] = "Top;Center;Bottom;Stretch";
				metadata["Fill"] = "Brush";
				metadata["Outline"] = "Brush";
				metadata["StrokeThickness"] = "Number:double";
			
		}

		/// <summary>
		/// Registers with the specified <see cref="TypeDescriptionContext"/> the TreemapNodeStyleDescription
		/// </summary>
		/// <param name="context">
		/// The <see cref="TypeDescriptionContext"/> in which the TreemapNodeStyleDescription is registered.
		/// </param>
		static public void Register(TypeDescriptionContext context)
		{
			// Fills _metadata before it is handed to context.Register below.
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("TreemapNodeStyle", () => { return new TreemapNodeStyleDescription(); });
			context.Register("TreemapNodeStyle", _metadata);
		}

		#endregion // Methods
	}

	#endregion // TreemapNodeStyleDescriptionMetadata
}
