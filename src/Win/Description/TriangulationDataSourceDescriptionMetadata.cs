/*
 * Registers "TriangulationDataSource" with a factory for its description and a one-entry table
 * that types ImportCompletedRef as an event reference named importCompleted; the table is built
 * once and reused across contexts.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class TriangulationDataSourceDescriptionMetadata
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

			// The first time a context sees this table, AsyncCompletedEventArgs metadata is
			// registered too.
			AsyncCompletedEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["ImportCompletedRef"] = "EventRef::importCompleted";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TriangulationDataSource", () => new TriangulationDataSourceDescription());
			context.Register("TriangulationDataSource", _metadata);
		}
	}
}
