/*
 * Holds the metadata for the ApplyButtonClickEventArgs description, whose fill adds no entries, so
 * the dictionary stays empty. Register builds it once, has the context mark it seen, then
 * registers a constructor for the description and the dictionary under the type name.
 */
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
	public class ApplyButtonClickEventArgsDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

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
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ApplyButtonClickEventArgs", delegate
			{return new ApplyButtonClickEventArgsDescription();});
			context.Register("ApplyButtonClickEventArgs", _metadata);
		}
	}
}
