/*
 * Describes a data-grid column whose cell content comes from a template reference and which
 * exposes a cell-updating event reference. TemplateColumnDescriptionMetadata chains its entries
 * onto DataGridColumnDescriptionMetadata, builds the shared dictionary on first use, and registers
 * the event-argument metadata once per context. It then registers a constructor and the dictionary
 * under "TemplateColumn".
 */
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IG = Infragistics;

namespace Infragistics.Win.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class TemplateColumnDescription : DataGridColumnDescription
	{
		[DontObfuscateAttribute]
		private static bool __canMarshalByValue = true;
		/// <summary>
		/// Matches the string returned by Type and the name used in Register.
		/// </summary>
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = "TemplateColumn";

		[ClientName("templateRef")]
		public string TemplateRef
		{
			get { return _templateRef; }
			set
			{
				_templateRef = value;
				MarkDirty("TemplateRef");
			}
		} private string _templateRef;

		public override string Type
		{
			get { return "TemplateColumn"; }
		}

		public TemplateColumnDescription()
		{
		}

		/// <summary>
		/// The backing field is _cellUpdating, but the MarkDirty key is "CellUpdatingRef", matching
		/// the metadata key.
		/// </summary>
		[NativeProperty]
		[ClientName("cellUpdatingRef")]
		public string CellUpdatingRef
		{
			get { return _cellUpdating; }
			set
			{
				_cellUpdating = value;
				MarkDirty("CellUpdatingRef");
			}
		} private string _cellUpdating;

	}

	public class TemplateColumnDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["TemplateRef"] = "(w:Template,wf:Template,xam:Template)DataRef:String";
		}

		/// <summary>
		/// The context's HasMetadata check ensures TemplateCellUpdatingEventArgs metadata is
		/// registered only once per context.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

			TemplateCellUpdatingEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base column entries are written first, so the entries added afterward override any
			// duplicate keys.
			DataGridColumnDescriptionMetadata.FillMetadata(metadata);
			metadata["CellUpdatingRef"] = "EventRef::cellUpdating";
			RegisterOtherMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("TemplateColumn", delegate { return new TemplateColumnDescription(); });
			context.Register("TemplateColumn", _metadata);
		}
	}
}
