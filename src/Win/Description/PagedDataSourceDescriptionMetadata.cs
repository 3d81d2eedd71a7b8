/*
 * Registers PagedDataSource with a factory that creates its description and with a property map
 * copied entirely from the local data source metadata, with no entries added.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
 	public class PagedDataSourceDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
			}

			// For a context that has already seen this map, MarkSeen is skipped, but Register
			// still runs below.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			LocalDataSourceDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("PagedDataSource", ()=>
				{
					return new PagedDataSourceDescription();
				});
			context.Register("PagedDataSource", _metadata);
		}
	}
}
