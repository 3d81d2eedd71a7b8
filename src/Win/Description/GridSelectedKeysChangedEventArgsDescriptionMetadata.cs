/*
 * Builds and registers the serialization metadata for the selected-keys-changed event description.
 * A lazily created static dictionary maps each property name to a type descriptor. EnsureMetadata
 * builds that dictionary once and marks it seen on a context, and Register then binds the type ID
 * to both a constructor and the dictionary.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{	
	/// <summary>
	/// Class containing information serializing/deserializing GridSelectedKeysChangedEventArgsDescription.
	/// </summary>
	public class GridSelectedKeysChangedEventArgsDescriptionMetadata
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
			// The three key-array properties share one descriptor string, so they are read and
			// written the same way.
			metadata["CurrentKeys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
			metadata["AddedKeys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
			metadata["RemovedKeys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
		}
		/// <summary>
		/// Registers GridSelectedKeysChangedEventArgsDescription info with the context.
		/// </summary>
		/// <param name="context">The context in which to register.</param>
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("GridSelectedKeysChangedEventArgs", () => new GridSelectedKeysChangedEventArgsDescription());
			context.Register("GridSelectedKeysChangedEventArgs", _metadata);
		}
	}
}
