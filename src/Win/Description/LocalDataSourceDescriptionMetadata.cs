/*
 * Registers the local data source description with a type description context: a constructor and
 * one property dictionary, both under the name LocalDataSource. The dictionary is built once into
 * a static field and holds the base data source entries plus a DataSourceRef entry.
 */
using Infragistics.Win.DataVisualization;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Class that registers type description metadata for the local data source type.
	/// </summary>
	public class LocalDataSourceDescriptionMetadata
	{
		#region Private/Internal Methods
        #region EnsureMetadata
		/// <summary>
		/// Built lazily and kept for the life of the process, so later contexts reuse the same
		/// instance.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		#endregion EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
            // Base entries are written first, so a key set again below replaces the base value
            // instead of throwing, because the indexer overwrites duplicates.
            BaseDataSourceDescriptionMetadata.FillMetadata(metadata);

            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,j:dataSource,wf:ItemsSource)DataRef::object";
		}
		#endregion FillMetadata
		
		#endregion // Private/Internal Methods

		#region Public Methods

		#region Register

		/// <summary>
		/// Register type descriptions for a 'LocalDataSourceDescription'
		/// </summary>
		/// <param name="context">The current type description context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("LocalDataSource", () => new LocalDataSourceDescription());
			// Must follow EnsureMetadata, which guarantees _metadata is filled and not null.
			context.Register("LocalDataSource", _metadata);
		}
		#endregion // Register

		#endregion // Public Methods
	}
}
