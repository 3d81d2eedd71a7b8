/*
 * Supplies metadata for GroupDataDescription, registering a factory and a name-to-descriptor map
 * under the "GroupData" type ID.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using System;

namespace Infragistics.Win.Description
{	
	/// <summary>
	/// Class containing information serializing/deserializing GroupDataDescription.
	/// </summary>
	public class GroupDataDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Built on first use and shared by every context afterwards; later calls skip
				// FillMetadata.
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["GroupName"] = "String";
			// Unlike the two plain string entries, GroupValueRef gets a DataRef descriptor, though
			// the property itself still holds a string.
			metadata["GroupValueRef"] = "(w:GroupValue,wf:GroupValue)DataRef";
			metadata["FormattedText"] = "String";
		}
		/// <summary>
		/// Registers GroupDataDescription info with the context.
		/// </summary>
		/// <param name="context">The context in which to register.</param>
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);

			// The constructor is registered under the same ID as the description's Type property.
			context.RegisterDescriptionConstructor("GroupData", () => new GroupDataDescription());
			context.Register("GroupData", _metadata);
		}
	}
}
