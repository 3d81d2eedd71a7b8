using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Controls;

namespace Infragistics.Win.Description
{
	/// <summary>Represents Infragistics.Win.UltraDataGridView.GridSummaryDescriptionsChangedEventArgs on client-side.</summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridSummaryDescriptionsChangedEventArgsDescription : Description
	{
		private ColumnSummaryDescriptionDescription[] _summaryDescriptions;
		
		/// <summary>Get type name that is represented on client-side by this class instance.</summary>
		public virtual string Type
		{
			get
			{
				return "GridSummaryDescriptionsChangedEventArgs";
			}
		}
		/// <summary>Constructor</summary>
		public GridSummaryDescriptionsChangedEventArgsDescription()
		{
		}

		
		
		/// <summary>An array of summary descriptions added to the data view.</summary>
		
		[ClientName("summaryDescriptions")]
		
		public ColumnSummaryDescriptionDescription[] SummaryDescriptions
		{
			get
			{
				return _summaryDescriptions;
			}
			set
			{
				_summaryDescriptions = value;
				
				MarkDirty("SummaryDescriptions");
				
			}
		}
	}

	/// <summary>Provides method to register metadata for Infragistics.Win.UltraDataGridView.GridSummaryDescriptionsChangedEventArgs type in client-side.</summary>
	public class GridSummaryDescriptionsChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		/// <summary>Ensures that static _metadata field is not null.</summary>
		/// <param name="context">Provides information about context.</param>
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
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The summary list is described as a collection of column summary descriptions, and
			// this key must match the name passed to MarkDirty.
			metadata["SummaryDescriptions"] = "Collection:ColumnSummaryDescription:ColumnSummaryDescriptionCollection:ColumnSummaryDescription";
		}

		/// <summary>Registers Infragistics.Win.UltraDataGridView.GridSummaryDescriptionsChangedEventArgs type in client-side.</summary>
		/// <param name="context">Provides information about context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The registered name must equal the Type getter string for the client to build this
			// type.
			context.RegisterDescriptionConstructor("GridSummaryDescriptionsChangedEventArgs", () => new GridSummaryDescriptionsChangedEventArgsDescription());
			context.Register("GridSummaryDescriptionsChangedEventArgs", _metadata);
		}
	}




}
