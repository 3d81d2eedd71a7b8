/*
 * Registers the grid toolbar exporter action: flags that choose CSV and Excel export, a file name,
 * an exporting state and two event references. The map starts from the toolbar directive base map,
 * replaces the naming and tag entries, drops any __skipSuffix flag, and adds property and event
 * entries. EnsureMetadata also registers two event-argument description types, and Register adds a
 * factory under WebGridToolbarExporter.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	public class WebGridToolbarExporterDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

			// Both event-argument types are registered after marking, so a context that registers
			// the exporter also registers them, and a repeat call stops before reaching these
			// lines.
			WebExporterEventEventArgsDescriptionMetadata.Register(context);
			VoidEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			WebBaseToolbarDirectiveDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:GridToolbarExporter";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar-exporter";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// Removes the flag only when the base fill added it, so the exporter map never ends up
			// carrying __skipSuffix.
			if (metadata.ContainsKey("__skipSuffix"))
			{
				metadata.Remove("__skipSuffix");
			}
			metadata["__manageItemInMarkup"] = "Boolean";
			metadata["ExportCSV"] = "Boolean";
			metadata["ExportExcel"] = "Boolean";
			metadata["Filename"] = "String";
			metadata["IsExporting"] = "Boolean";
			// An EventRef value has an empty second field, followed by the client event name and
			// its kind. The matching property holds a string.
			metadata["ExportStartedRef"] = "EventRef::exportStarted:customEvent";
			metadata["ExportEndedRef"] = "EventRef::exportEnded:customEvent";
		}

		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGridToolbarExporter", () => new WebGridToolbarExporterDescription());
			context.Register("WebGridToolbarExporter", _metadata);
		}

	}

	#region WebGridToolbarExporterDescription
	/// <summary>
	/// WebGridToolbarExporterDescription
	/// </summary>
	[DontHide()]
	[DontObfuscate()]
	public class WebGridToolbarExporterDescription : WebBaseToolbarDirectiveDescription
	{
		public override string Type { get { return "WebGridToolbarExporter"; } }
		/// <summary>
		/// A plain flag that is false until set. Setting it to the same value still marks it dirty,
		/// because there is no equality check.
		/// </summary>
		private bool _exportCSV;
		[ClientName("exportCSV")]
		public bool ExportCSV
		{
			get
			{
				return this._exportCSV;
			}
			set
			{
				this._exportCSV = value;
				this.MarkDirty("ExportCSV");
			}
		}

		private bool _exportExcel;
		[ClientName("exportExcel")]
		public bool ExportExcel
		{
			get
			{
				return this._exportExcel;
			}
			set
			{
				this._exportExcel = value;
				this.MarkDirty("ExportExcel");
			}
		}

		private string _filename;
		[ClientName("filename")]
		public string Filename
		{
			get
			{
				return this._filename;
			}
			set
			{
				this._filename = value;
				this.MarkDirty("Filename");
			}
		}

		private bool _isExporting;
		[ClientName("isExporting")]
		public bool IsExporting
		{
			get
			{
				return this._isExporting;
			}
			set
			{
				this._isExporting = value;
				this.MarkDirty("IsExporting");
			}
		}

		/// <summary>
		/// The field name drops the Ref suffix, but MarkDirty and ClientName both use
		/// ExportStartedRef, and that is the descriptor key.
		/// </summary>
		private string _exportStarted;
		[NativeProperty()]
		[ClientName("exportStartedRef")]
		public string ExportStartedRef
		{
			get
			{
				return this._exportStarted;
			}
			set
			{
				this._exportStarted = value;
				this.MarkDirty("ExportStartedRef");
			}
		}

		/// <summary>
		/// As with the start reference, the dirty key ExportEndedRef matches the descriptor entry,
		/// not the field name.
		/// </summary>
		private string _exportEnded;
		[NativeProperty()]
		[ClientName("exportEndedRef")]
		public string ExportEndedRef
		{
			get
			{
				return this._exportEnded;
			}
			set
			{
				this._exportEnded = value;
				this.MarkDirty("ExportEndedRef");
			}
		}
	}
	#endregion // WebGridToolbarExporterDescription
}
