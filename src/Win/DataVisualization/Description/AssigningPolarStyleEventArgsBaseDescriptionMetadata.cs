/*
 * Supplies metadata for the abstract AssigningPolarStyleEventArgsBase description, copied
 * unchanged from the AssigningSeriesStyleEventArgsBase fill. Register records the dictionary under
 * the type name but registers no constructor, matching the abstract description class.
 */
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
	public class AssigningPolarStyleEventArgsBaseDescriptionMetadata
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
			AssigningSeriesStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("AssigningPolarStyleEventArgsBase", _metadata);
		}
	}
}
