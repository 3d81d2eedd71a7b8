/*
 * Registers "UploadStringCompletedEventArgs" with a factory for its description and a static table
 * that is filled on the first Register call and shared by later contexts.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class UploadStringCompletedEventArgsDescriptionMetadata
	{
		// metadata
		static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context)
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
			// Delegating fills the table solely with the AsyncCompletedEventArgs entries, which
			// matches the description class, since it declares no properties of its own.
			AsyncCompletedEventArgsDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("UploadStringCompletedEventArgs", () => new UploadStringCompletedEventArgsDescription());
			context.Register("UploadStringCompletedEventArgs", _metadata);
		}
	}
}
