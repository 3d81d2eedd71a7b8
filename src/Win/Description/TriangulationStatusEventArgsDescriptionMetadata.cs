/*
 * Registers "TriangulationStatusEventArgs" with a factory for its description and a lazily built
 * static table that types CurrentStatus as Number:int.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class TriangulationStatusEventArgsDescriptionMetadata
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

			// Returning early keeps MarkSeen from running twice for one context; unlike the
			// TriangulationDataSource metadata, nothing else is registered after it.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["CurrentStatus"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TriangulationStatusEventArgs", () => new TriangulationStatusEventArgsDescription());
			context.Register("TriangulationStatusEventArgs", _metadata);
		}
	}
}
