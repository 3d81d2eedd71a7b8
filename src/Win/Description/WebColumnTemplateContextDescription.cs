/*
 * Describes a column template context that carries two column descriptions, Implicit and Column,
 * plus the metadata class that registers it. Setters store the column and call MarkDirty with the
 * property name. Unlike the detail types, FillMetadata starts from its own entries without base
 * entries. On a context's first visit, EnsureMetadata registers the column description metadata so
 * the WebColumn type named by both properties is registered alongside it.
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
	public class WebColumnTemplateContextDescription : Description
	{
		/// <summary>
		/// These are two independent fields: setting Implicit never updates Column or the reverse,
		/// so they can hold different columns, or one can stay null.
		/// </summary>
		private WebColumnDescription _implicit;
		private WebColumnDescription _column;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnTemplateContext";

		public virtual string Type
		{
			get
			{
				return "WebColumnTemplateContext";
			}
		}

		public WebColumnTemplateContextDescription () : base()
		{
		}

		
		[ClientName("implicit")]
		public WebColumnDescription Implicit
		{
			get
			{
				return _implicit;
			}
			set
			{
				_implicit = value;
				MarkDirty("Implicit");
			}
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
	}

	public class WebColumnTemplateContextDescriptionMetadata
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
			
			// This is called once even though two properties name WebColumn, since both refer to
			// the one type.
			WebColumnDescriptionMetadata.Register(context);
		}


		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ColumnTemplateContext";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Implicit"] = "ExportedType:WebColumn";
			metadata["Column"] = "ExportedType:WebColumn";

		}

		/// <summary>
		/// Registers the class metadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The lambda creates a fresh description each time the context invokes it, whereas the
			// static metadata dictionary is shared.
			context.RegisterDescriptionConstructor("WebColumnTemplateContext", () => new WebColumnTemplateContextDescription());
			context.Register("WebColumnTemplateContext", _metadata);
		}
	}

}
#pragma warning restore 1573
#pragma warning restore 1591
