/*
 * Registers the AssigningPolarStyleEventArgs description with a context. Its properties come
 * entirely from the AssigningSeriesShapeStyleEventArgsBase fill, placed once into a static
 * dictionary. Register adds a constructor that creates the concrete description and then the
 * dictionary under the type name.
 */
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
	public class AssigningPolarStyleEventArgsDescriptionMetadata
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
			AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("AssigningPolarStyleEventArgs", delegate
			{return new AssigningPolarStyleEventArgsDescription();});
			context.Register("AssigningPolarStyleEventArgs", _metadata);
		}
	}
}
