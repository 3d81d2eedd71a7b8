/*
 * Describes how HeaderDescription properties are serialized by merging the base definition
 * metadata with header-specific keys. Register attaches only metadata to the "Header" ID, with no
 * constructor, since the description is abstract.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{	
	/// <summary>
	/// Class containing information serializing/deserializing HeaderDescription.
	/// </summary>
	public class HeaderDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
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
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first, so any header key with the same name overwrites them
			// through the dictionary indexer.
			DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["SortIndicatorColor"] = "Brush";
			metadata["ActualSortIndicatorColor"] = "Brush";
			metadata["SortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
			// Companion @names key listing the allowed style values, separated by semicolons;
			// there are four names here.
			metadata["SortIndicatorStyle@names"] = "Default;FadingUpDownArrows;FadingSimpleUpDownArrows;Unset";
			metadata["ActualSortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
			metadata["ActualSortIndicatorStyle@names"] = "Default;FadingUpDownArrows;FadingSimpleUpDownArrows;Unset";
			metadata["PaddingLeft"] = "Number:int";
			metadata["PaddingTop"] = "Number:int";
			metadata["PaddingRight"] = "Number:int";
			metadata["PaddingBottom"] = "Number:int";
		}
		/// <summary>
		/// Registers HeaderDescription info with the context.
		/// </summary>
		/// <param name="context">The context in which to register.</param>
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);

			// Registers under "Header", which matches the Type property of HeaderDescription.
			context.Register("Header", _metadata);
		}
	}
}
