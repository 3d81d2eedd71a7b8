/*
 * Defines the column-toggled detail description, with a column and a Checked flag, and its
 * metadata class. Setters store the value and call MarkDirty with the property name. FillMetadata
 * takes the base detail entries and then describes Column as "ExportedType:WebColumn" and Checked
 * as "Boolean". EnsureMetadata builds the dictionary once and, on a context's first visit,
 * registers the column description metadata after MarkSeen.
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
	public class WebColumnToggledEventArgsDetailDescription: WebBaseEventArgsDetailDescription
	{
		private WebColumnDescription _column;
		/// <summary>
		/// This defaults to false until set, so a description created by the registered constructor
		/// starts unchecked.
		/// </summary>
		private bool _checked;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnToggledEventArgsDetail";

		public override string Type
		{
			get
			{
				return "WebColumnToggledEventArgsDetail";
			}
		}

		public WebColumnToggledEventArgsDetailDescription () : base()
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
				_column = value;
				MarkDirty("Column");
			}
		}
		
		[ClientName("checked")]
		public bool Checked
		{
			get
			{
				return _checked;
			}
			set
			{
				// Setting false over false still calls MarkDirty, because the setter does not
				// compare with the old value.
				_checked = value;
				MarkDirty("Checked");
			}
		}
	}

	public class WebColumnToggledEventArgsDetailDescriptionMetadata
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
			
			// Needed because Column refers to the WebColumn type. Since the toggled args type
			// registers this detail type, one Register call on the args type reaches the column
			// metadata too.
			WebColumnDescriptionMetadata.Register(context);
		}


		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ColumnToggledEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Column"] = "ExportedType:WebColumn";
			metadata["Checked"] = "Boolean";

		}

		/// <summary>
		/// Registers the class metadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebColumnToggledEventArgsDetail", () => new WebColumnToggledEventArgsDetailDescription());
			context.Register("WebColumnToggledEventArgsDetail", _metadata);
		}
	}

}
#pragma warning restore 1573
#pragma warning restore 1591
