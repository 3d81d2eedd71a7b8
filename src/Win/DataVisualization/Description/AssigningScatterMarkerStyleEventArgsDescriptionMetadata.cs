/*
 * Registers the AssigningScatterMarkerStyleEventArgs description. Its metadata consists only of
 * the AssigningScatterStyleEventArgsBase entries, filled once into a static dictionary shared
 * across contexts. Register ensures that dictionary, registers a constructor for the concrete
 * description, and registers the dictionary under the type name.
 */
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
	public class AssigningScatterMarkerStyleEventArgsDescriptionMetadata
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
			AssigningScatterStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("AssigningScatterMarkerStyleEventArgs", delegate
			{return new AssigningScatterMarkerStyleEventArgsDescription();});
			context.Register("AssigningScatterMarkerStyleEventArgs", _metadata);
		}
	}
}
