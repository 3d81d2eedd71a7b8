using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// This class contains the metadata for deserialization of the serialized BaseDataSource type to its equivalent CLR type.
	/// </summary>
	public class BaseDataSourceDescriptionMetadata
	{
		/// <summary>
		/// Built once per process on first use and shared with every context afterwards.
		/// </summary>
		private static Dictionary<String, String> _metadata;

		/// <summary>
		/// Ensures the existence of the static metadata of the BaseDataSource type.
		/// </summary>
		/// <param name="context">The <see cref="TypeDescriptionContext"/> the metadata is registered with.</param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<String, String>();
				BaseDataSourceDescriptionMetadata.FillMetadata(_metadata);
			}

			// Returning before the nested Register calls keeps the event argument types from being
			// registered again on the same context.
			if (context.HasMetadata(_metadata))
				return;

			// Marking seen first means a dependency that registers BaseDataSource again returns at
			// the check above instead of recursing.
			context.MarkSeen(_metadata);

			// Both event argument types are registered because this type exposes references to the
			// schemaChanged and rowExpansionChanged events.
			global::Infragistics.Win.Description.DataSourceSchemaChangedEventArgsDescriptionMetadata.Register( context );
			global::Infragistics.Win.Description.DataSourceRowExpansionChangedEventArgsDescriptionMetadata.Register( context );
		}

		/// <summary>
		/// Sets the metadata of the BaseDataSource type
		/// </summary>
		/// <param name="metadata">The key/value pairs that describe the translation from the serialized representation to the deserialized CLR type.</param>
		internal static void FillMetadata(Dictionary<String, String> metadata)
		{
			metadata["IsReadOnly"] = "Boolean";
			metadata["IsBatchingEnabled"] = "Boolean";
			metadata["ActualCount"] = "Number:int";
			metadata["FirstVisibleIndexRequested"] = "Number:int";
			metadata["LastVisibleIndexRequested"] = "Number:int";
			metadata["DeferAutoRefresh"] = "Boolean";
			// PrimaryKey and PropertiesRequested are string arrays; the stored array is the one
			// assigned, so changes to its elements are not marked dirty.
			metadata["PrimaryKey"] = "Array:string";
			metadata["PropertiesRequested"] = "Array:string";
			// The value is held as a string and maps to the exported
			// DataSourceSectionHeaderDisplayMode type.
			metadata["SectionHeaderDisplayMode"] = "ExportedType:string:DataSourceSectionHeaderDisplayMode";
			// The names entry lists the values the display mode string can take, here Combined and
			// Split.
			metadata["SectionHeaderDisplayMode@names"] = "Combined;Split";
			metadata["IsSectionCollapsable"] = "Boolean";
			metadata["IsSectionExpandedDefault"] = "Boolean";
			metadata["IncludeSummaryRowsInSection"] = "Boolean";
			metadata["IsSectionSummaryRowsAtBottom"] = "Boolean";
			metadata["IsSectionHeaderNormalRow"] = "Boolean";
			metadata["IsSectionContentVisible"] = "Boolean";
			metadata["ShouldEmitSectionHeaders"] = "Boolean";
			metadata["ShouldEmitSectionFooters"] = "Boolean";
			metadata["ShouldEmitShiftedRows"] = "Boolean";
			metadata["ShouldEmitSummaryRows"] = "Boolean";
			// The EventRef entries tie each reference property to the named native event.
			metadata["SchemaChangedRef"] = "EventRef::schemaChanged";
			metadata["RowExpansionChangedRef"] = "EventRef::rowExpansionChanged";
		}

		/// <summary>
		/// Registers the metadata of the BaseDataSource type
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata(context);

			// Only the metadata is registered; BaseDataSourceDescription is abstract, so the
			// context has nothing to construct.
			context.Register( "BaseDataSource", _metadata );
		}
	}

	/// <summary>
	/// The properties of this clr class correspond to the serialized properties of the BaseDataSource type.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public abstract class BaseDataSourceDescription : global::Infragistics.Win.Description.Description
	{
		/// <summary>
		/// The string type of the serialized type.
		/// </summary>
		public virtual string Type
		{
			get { return "BaseDataSource"; }
		}

		/// <summary>
		/// Every setter in this class stores the value and then marks the property dirty, so only
		/// assigned properties are written.
		/// </summary>
		private bool _isReadOnly;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "isReadOnly" )]
		public bool IsReadOnly { get { return _isReadOnly; } set { _isReadOnly = value; MarkDirty( "IsReadOnly" ); } }
		private bool _isBatchingEnabled;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "isBatchingEnabled" )]
		public bool IsBatchingEnabled { get { return _isBatchingEnabled; } set { _isBatchingEnabled = value; MarkDirty( "IsBatchingEnabled" ); } }
		/// <summary>
		/// Value type with no range check here; unassigned it reads as zero and is told apart from
		/// an assigned zero only by dirty marking.
		/// </summary>
		private int _actualCount;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "actualCount" )]
		public int ActualCount { get { return _actualCount; } set { _actualCount = value; MarkDirty( "ActualCount" ); } }
		/// <summary>
		/// The first and last requested indexes are independent ints; nothing here checks that the
		/// first is not greater than the last.
		/// </summary>
		private int _firstVisibleIndexRequested;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "firstVisibleIndexRequested" )]
		public int FirstVisibleIndexRequested { get { return _firstVisibleIndexRequested; } set { _firstVisibleIndexRequested = value; MarkDirty( "FirstVisibleIndexRequested" ); } }
		private int _lastVisibleIndexRequested;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "lastVisibleIndexRequested" )]
		public int LastVisibleIndexRequested { get { return _lastVisibleIndexRequested; } set { _lastVisibleIndexRequested = value; MarkDirty( "LastVisibleIndexRequested" ); } }
		private bool _deferAutoRefresh;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "deferAutoRefresh" )]
		public bool DeferAutoRefresh { get { return _deferAutoRefresh; } set { _deferAutoRefresh = value; MarkDirty( "DeferAutoRefresh" ); } }
		private string[] _primaryKey;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "primaryKey" )]
		public string[] PrimaryKey { get { return _primaryKey; } set { _primaryKey = value; MarkDirty( "PrimaryKey" ); } }
		private string[] _propertiesRequested;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "propertiesRequested" )]
		public string[] PropertiesRequested { get { return _propertiesRequested; } set { _propertiesRequested = value; MarkDirty( "PropertiesRequested" ); } }
		/// <summary>
		/// Any string is stored as given; nothing here checks it against the listed names.
		/// </summary>
		private string _sectionHeaderDisplayMode;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "sectionHeaderDisplayMode" )]
		public string SectionHeaderDisplayMode { get { return _sectionHeaderDisplayMode; } set { _sectionHeaderDisplayMode = value; MarkDirty( "SectionHeaderDisplayMode" ); } }
		private bool _isSectionCollapsable;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "isSectionCollapsable" )]
		public bool IsSectionCollapsable { get { return _isSectionCollapsable; } set { _isSectionCollapsable = value; MarkDirty( "IsSectionCollapsable" ); } }
		private bool _isSectionExpandedDefault;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "isSectionExpandedDefault" )]
		public bool IsSectionExpandedDefault { get { return _isSectionExpandedDefault; } set { _isSectionExpandedDefault = value; MarkDirty( "IsSectionExpandedDefault" ); } }
		private bool _includeSummaryRowsInSection;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "includeSummaryRowsInSection" )]
		public bool IncludeSummaryRowsInSection { get { return _includeSummaryRowsInSection; } set { _includeSummaryRowsInSection = value; MarkDirty( "IncludeSummaryRowsInSection" ); } }
		private bool _isSectionSummaryRowsAtBottom;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "isSectionSummaryRowsAtBottom" )]
		public bool IsSectionSummaryRowsAtBottom { get { return _isSectionSummaryRowsAtBottom; } set { _isSectionSummaryRowsAtBottom = value; MarkDirty( "IsSectionSummaryRowsAtBottom" ); } }
		private bool _isSectionHeaderNormalRow;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "isSectionHeaderNormalRow" )]
		public bool IsSectionHeaderNormalRow { get { return _isSectionHeaderNormalRow; } set { _isSectionHeaderNormalRow = value; MarkDirty( "IsSectionHeaderNormalRow" ); } }
		private bool _isSectionContentVisible;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "isSectionContentVisible" )]
		public bool IsSectionContentVisible { get { return _isSectionContentVisible; } set { _isSectionContentVisible = value; MarkDirty( "IsSectionContentVisible" ); } }
		private bool _shouldEmitSectionHeaders;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "shouldEmitSectionHeaders" )]
		public bool ShouldEmitSectionHeaders { get { return _shouldEmitSectionHeaders; } set { _shouldEmitSectionHeaders = value; MarkDirty( "ShouldEmitSectionHeaders" ); } }
		private bool _shouldEmitSectionFooters;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "shouldEmitSectionFooters" )]
		public bool ShouldEmitSectionFooters { get { return _shouldEmitSectionFooters; } set { _shouldEmitSectionFooters = value; MarkDirty( "ShouldEmitSectionFooters" ); } }
		private bool _shouldEmitShiftedRows;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "shouldEmitShiftedRows" )]
		public bool ShouldEmitShiftedRows { get { return _shouldEmitShiftedRows; } set { _shouldEmitShiftedRows = value; MarkDirty( "ShouldEmitShiftedRows" ); } }
		private bool _shouldEmitSummaryRows;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "shouldEmitSummaryRows" )]
		public bool ShouldEmitSummaryRows { get { return _shouldEmitSummaryRows; } set { _shouldEmitSummaryRows = value; MarkDirty( "ShouldEmitSummaryRows" ); } }
		/// <summary>
		/// The field name drops the Ref suffix, but the dirty key and client name keep it, matching
		/// the metadata key.
		/// </summary>
		private string _schemaChanged;

		/// <summary>
		/// Reference to the native schemaChanged event.
		/// </summary>
		[NativeProperty]
		[ClientName( "schemaChangedRef" )]
		public string SchemaChangedRef { get { return _schemaChanged; } set { _schemaChanged = value; MarkDirty( "SchemaChangedRef" ); } }
		/// <summary>
		/// Marked as a native property and carried as a string reference to the rowExpansionChanged
		/// event.
		/// </summary>
		private string _rowExpansionChanged;

		/// <summary>
		/// Reference to the native rowExpansionChanged event.
		/// </summary>
		[NativeProperty]
		[ClientName( "rowExpansionChangedRef" )]
		public string RowExpansionChangedRef { get { return _rowExpansionChanged; } set { _rowExpansionChanged = value; MarkDirty( "RowExpansionChangedRef" ); } }
	}
}
