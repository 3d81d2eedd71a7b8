/*
 * Describes the abstract BaseExporter client type and registers its metadata. Its three string
 * properties hold references to the exportEnded, rowExporting and columnExporting events. Because
 * the class is abstract, Register adds only the metadata dictionary under WebBaseExporter and no
 * constructor delegate. On a call for a context that has not yet reported the dictionary,
 * EnsureMetadata also registers the base, row-exporting and column-exporting event-args metadata.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the JavaScript BaseExporter type for binding in the JavaScript infragistics/typedesc.js
    /// type description framework for identifying marshal-by-value client types for infragistics/component.js
    /// </summary>
    [global::Infragistics.Portable.Runtime.DontHide]
    [global::Infragistics.Portable.Runtime.DontObfuscate]
    public abstract class WebBaseExporterDescription : Description
    {
        #region Description Members
        /// <summary>
        /// Each backing field drops its property's Ref suffix: _exportEnded backs ExportEndedRef,
        /// _rowExporting backs RowExportingRef, and _columnExporting backs ColumnExportingRef.
        /// </summary>
        private string _exportEnded;
        private string _rowExporting;
        private string _columnExporting;

		public virtual string Type { get { return "WebBaseExporter"; } }
		#endregion  //Description Members

		
		public WebBaseExporterDescription() { }

		#region Events
		
		#endregion  //Events


		#region Properties

		#region ExportEndedRef
		/// <summary>
		/// Gets/sets the ExportEndedRef
		/// </summary>
		[global::Infragistics.Portable.Runtime.NativeProperty]
		[global::Infragistics.Portable.Runtime.ClientName("exportEndedRef")]
		public string ExportEndedRef
		{
			get
			{
				return _exportEnded;
			}
			set
			{
				_exportEnded = value;
				// Each setter stores the reference string without any check and passes the Ref
				// property name, which is also its metadata key, to MarkDirty.
				MarkDirty("ExportEndedRef");
			}
		}
		#endregion // ExportEndedRef

		#region RowExportingRef
		/// <summary>
		/// Gets/sets the RowExportingRef
		/// </summary>
		[global::Infragistics.Portable.Runtime.NativeProperty]
		[global::Infragistics.Portable.Runtime.ClientName("rowExportingRef")]
		public string RowExportingRef
		{
			get
			{
				return _rowExporting;
			}
			set
			{
				_rowExporting = value;
				MarkDirty("RowExportingRef");
			}
		}
		#endregion // RowExportingRef

		#region ColumnExportingRef
		/// <summary>
		/// Gets/sets the ColumnExportingRef
		/// </summary>
		[global::Infragistics.Portable.Runtime.NativeProperty]
		[global::Infragistics.Portable.Runtime.ClientName("columnExportingRef")]
		public string ColumnExportingRef
		{
			get
			{
				return _columnExporting;
			}
			set
			{
				_columnExporting = value;
				MarkDirty("ColumnExportingRef");
			}
		}
		#endregion // ColumnExportingRef

		#endregion // Properties

		#region Methods
		#endregion // Methods
	}

	/// <summary>
	/// Generates type description metadata for a JavaScript framework
	/// in the JavaScript infragistics/typedesc.js
	/// type description framework for identifying marshal-by-value client types for infragistics/component.js
	/// </summary>
	public class WebBaseExporterDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			// The dictionary is marked before the three dependent registrations below, which run
			// in this order.
			context.MarkSeen(_metadata);

				// Each call runs that type's own EnsureMetadata and then its own Register calls
				// against the same context.
				WebBaseEventArgsDescriptionMetadata.Register(context);
				WebRowExportingEventArgsDescriptionMetadata.Register(context);
				WebColumnExportingEventArgsDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Unlike the toolbar directive metadata, this FillMetadata does not start by copying a
			// base class's entries, so it sets every key itself.
			metadata["__qualifiedNameTS"] = "String:BaseExporter";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			// The entry key is the C# property name, while the EventRef value carries the client
			// event name in lower camel case.
			metadata["ExportEndedRef"] = "EventRef::exportEnded:customEvent";
			metadata["RowExportingRef"] = "EventRef::rowExporting:customEvent";
			metadata["ColumnExportingRef"] = "EventRef::columnExporting:customEvent";
		}

		public static void Register(TypeDescriptionContext context)
		{
			// No RegisterDescriptionConstructor call follows, which matches the abstract
			// description class.
			EnsureMetadata(context);

			context.Register("WebBaseExporter", _metadata);
		}
	}
}
