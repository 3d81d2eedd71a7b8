/*
 * Defines the resize event detail description, which holds the resized column and its previous and
 * new widths as strings, together with its metadata class. Each property setter stores the value
 * and calls MarkDirty with the property name. The metadata class copies the base detail entries
 * and adds its own. On a context's first visit it also registers the column description metadata,
 * before Register adds a constructor and the dictionary under "WebColumnResizeEventArgsDetail".
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Win.Description;
using System.ComponentModel;
using Infragistics.Win.DataVisualization;
#pragma warning disable 1591
#pragma warning disable 1573
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebColumnResizeEventArgsDetailDescription: WebBaseEventArgsDetailDescription
	{
		private WebColumnDescription _column;
		private string _prevWidth;
		private string _newWidth;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnResizeEventArgsDetail";

		/// <summary>
		/// Returns the same string that Register uses as the key for both the constructor and the
		/// metadata.
		/// </summary>
		public override string Type
		{
			get
			{
				return "WebColumnResizeEventArgsDetail";
			}
		}

		public WebColumnResizeEventArgsDetailDescription () : base()
		{
		}

		
		[ClientName("column")]
		public WebColumnDescription Column
		{
			get
			{
				return _column;
			}
			set
			{
				// There is no equality check, so assigning the same column again still calls
				// MarkDirty.
				_column = value;
				MarkDirty("Column");
			}
		}
		
		/// <summary>
		/// Widths are kept as strings, matching the "String" kind in FillMetadata, so no numeric
		/// parsing or range check happens here.
		/// </summary>
		[ClientName("prevWidth")]
		public string PrevWidth
		{
			get
			{
				return _prevWidth;
			}
			set
			{
				_prevWidth = value;
				MarkDirty("PrevWidth");
			}
		}
		
		[ClientName("newWidth")]
		public string NewWidth
		{
			get
			{
				return _newWidth;
			}
			set
			{
				_newWidth = value;
				MarkDirty("NewWidth");
			}
		}
	}

	public class WebColumnResizeEventArgsDetailDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata)) return;
			context.MarkSeen(_metadata);
			
			// The column dependency is registered only after the HasMetadata check passes and
			// MarkSeen has run.
			WebColumnDescriptionMetadata.Register(context);
		}


		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first, so the indexer assignments below replace any key the base
			// also sets.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ColumnResizeEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Column"] = "ExportedType:WebColumn";
			metadata["PrevWidth"] = "String";
			metadata["NewWidth"] = "String";

		}

		/// <summary>
		/// Registers the class metadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebColumnResizeEventArgsDetail", () => new WebColumnResizeEventArgsDetailDescription());
			context.Register("WebColumnResizeEventArgsDetail", _metadata);
		}
	}

}
#pragma warning restore 1573
#pragma warning restore 1591
