/*
 * Defines the visibility-changed detail description, with an untyped column value and a NewValue
 * flag, and its metadata class. Setters store the value and call MarkDirty with the property name.
 * FillMetadata puts the base detail entries first and records Column with the kind "Unknown"
 * rather than an exported type. Accordingly, EnsureMetadata registers no column metadata after
 * MarkSeen.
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
	public class WebColumnVisibilityChangedEventArgsDetailDescription: WebBaseEventArgsDetailDescription
	{
		/// <summary>
		/// Typed as object, so any value, or null, is stored as given with no type check, unlike
		/// the toggled detail, whose Column is a WebColumnDescription.
		/// </summary>
		private object _column;
		private bool _newValue;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnVisibilityChangedEventArgsDetail";

		public override string Type
		{
			get
			{
				return "WebColumnVisibilityChangedEventArgsDetail";
			}
		}

		public WebColumnVisibilityChangedEventArgsDetailDescription () : base()
		{
		}

		
		[ClientName("column")]
		public object Column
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
		
		[ClientName("newValue")]
		public bool NewValue
		{
			get
			{
				return _newValue;
			}
			set
			{
				// NewValue defaults to false, and assigning the same value again still marks the
				// property dirty.
				_newValue = value;
				MarkDirty("NewValue");
			}
		}
	}

	public class WebColumnVisibilityChangedEventArgsDetailDescriptionMetadata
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
			// Nothing is registered after this mark because neither property refers to another
			// description type.
			context.MarkSeen(_metadata);
			
		}


		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ColumnVisibilityChangedEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// "Unknown" matches the object-typed property; other detail types in this namespace
			// use "ExportedType:WebColumn" for a column.
			metadata["Column"] = "Unknown";
			metadata["NewValue"] = "Boolean";

		}

		/// <summary>
		/// Registers the class metadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebColumnVisibilityChangedEventArgsDetail", () => new WebColumnVisibilityChangedEventArgsDetailDescription());
			context.Register("WebColumnVisibilityChangedEventArgsDetail", _metadata);
		}
	}

}
#pragma warning restore 1573
#pragma warning restore 1591
