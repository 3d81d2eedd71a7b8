using System.Collections.Generic;


namespace Infragistics.Win.Description 
{
	#region TreemapNodeStyleMappingDescriptionMetadata

	/// <summary>
	/// Contains the serialization metadata for TreemapNodeStyleMappingDescription
	/// </summary>
	public  class TreemapNodeStyleMappingDescriptionMetadata
	{
		#region members

		/// <summary>
		/// This dictionary holds the inherited style entries as well as the mapping's own, so it is
		/// complete by itself.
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

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

		}
		/// <summary>
		/// Fills the metadata dictionary with the property data
		/// </summary>

		static internal void FillMetadata(Dictionary<string, string> metadata)
		{
			// The base style entries are copied first, so a key here with the same name overwrites
			// the inherited one.
			TreemapNodeStyleDescriptionMetadata.FillMetadata(metadata);
				metadata["TargetType"] = "ExportedType:string:TreemapNodeStyleMappingTargetType";
				metadata["TargetType@names"] = "All;Parent;Child";
				metadata["MinimumValue"] = "Number:double";
				metadata["MaximumValue"] = "Number:double";
				// "Unknown" leaves the type of Value open, to be found from the data when it is
				// read.
				metadata["Value"] = "Unknown";
				metadata["MappingMode"] = "ExportedType:string:TreemapValueMappingMode";
				metadata["MappingMode@names"] = "Sum;Value;CustomValue";
			
		}

		/// <summary>
		/// Registers with the specified <see cref="TypeDescriptionContext"/> the TreemapNodeStyleMappingDescription
		/// </summary>
		/// <param name="context">
		/// The <see cref="TypeDescriptionContext"/> in which the TreemapNodeStyleMappingDescription is registered.
		/// </param>
		static public void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The constructor key must equal the Type string that the mapping reports.
			context.RegisterDescriptionConstructor("TreemapNodeStyleMapping", () => { return new TreemapNodeStyleMappingDescription(); });
			context.Register("TreemapNodeStyleMapping", _metadata);
		}

		#endregion // Methods
	}

	#endregion // TreemapNodeStyleMappingDescriptionMetadata
}
