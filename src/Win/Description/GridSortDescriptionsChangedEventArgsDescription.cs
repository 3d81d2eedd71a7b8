using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Controls;

namespace Infragistics.Win.Description
{
	/// <summary>Represents Infragistics.Win.UltraDataGridView.GridSortDescriptionsChangedEventArgs on client-side.</summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridSortDescriptionsChangedEventArgsDescription : Description
	{
		private ColumnSortDescriptionDescription[] _sortDescriptions;
		
		/// <summary>Get type name that is represented on client-side by this class instance.</summary>
		public virtual string Type
		{
			get
			{
				return "GridSortDescriptionsChangedEventArgs";
			}
		}
		/// <summary>Constructor</summary>
		public GridSortDescriptionsChangedEventArgsDescription()
		{
		}

		
		
		/// <summary>An array of sort descriptions added to the data view.</summary>
		
		[ClientName("sortDescriptions")]
		
		public ColumnSortDescriptionDescription[] SortDescriptions
		{
			get
			{
				return _sortDescriptions;
			}
			set
			{
				_sortDescriptions = value;
				
				MarkDirty("SortDescriptions");
				
			}
		}
	}

	/// <summary>Provides method to register metadata for Infragistics.Win.UltraDataGridView.GridSortDescriptionsChangedEventArgs type in client-side.</summary>
	public class GridSortDescriptionsChangedEventArgsDescriptionMetadata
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
			// The sort list is described as a collection of column sort descriptions, and this key
			// must match the name passed to MarkDirty.
			metadata["SortDescriptions"] = "Collection:ColumnSortDescription:ColumnSortDescriptionCollection:ColumnSortDescription";
		}

		/// <summary>Registers Infragistics.Win.UltraDataGridView.GridSortDescriptionsChangedEventArgs type in client-side.</summary>
		/// <param name="context">Provides information about context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The registered name must equal the Type getter string for the client to build this
			// type.
			context.RegisterDescriptionConstructor("GridSortDescriptionsChangedEventArgs", () => new GridSortDescriptionsChangedEventArgsDescription());
			context.Register("GridSortDescriptionsChangedEventArgs", _metadata);
		}
	}




}
