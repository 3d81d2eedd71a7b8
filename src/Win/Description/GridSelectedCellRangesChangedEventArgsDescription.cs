using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win;
using Infragistics.Controls;

namespace Infragistics.Win.Description
{
	/// <summary>Represents Infragistics.Win.UltraDataGridView.GridSelectedCellRangesChangedEventArgs on client-side.</summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridSelectedCellRangesChangedEventArgsDescription : Description
	{
		private CellRangeDescription[] _currentRanges;
		private CellRangeDescription[] _addedRanges;
		private CellRangeDescription[] _removedRanges;
		private CellRangeDescription[] _updatedRanges;
		
		/// <summary>Get type name that is represented on client-side by this class instance.</summary>
		public virtual string Type
		{
			get
			{
				return "GridSelectedCellRangesChangedEventArgs";
			}
		}
		/// <summary>Constructor</summary>
		public GridSelectedCellRangesChangedEventArgsDescription()
		{
		}

		
		
		/// <summary>An array representing the current selection of cell ranges.</summary>
		
		[ClientName("currentRanges")]
		public CellRangeDescription[] CurrentRanges
		{
			get
			{
				return _currentRanges;
			}
			set
			{
				_currentRanges = value;
				
				MarkDirty("CurrentRanges");
				
			}
		}
		/// <summary>An array of cell ranges that were added to the selection.</summary>
		
		[ClientName("addedRanges")]
		public CellRangeDescription[] AddedRanges
		{
			get
			{
				return _addedRanges;
			}
			set
			{
				_addedRanges = value;
				
				MarkDirty("AddedRanges");
				
			}
		}
		/// <summary>An array of cell ranges that were removed from the selection.</summary>
		
		[ClientName("removedRanges")]
		public CellRangeDescription[] RemovedRanges
		{
			get
			{
				return _removedRanges;
			}
			set
			{
				_removedRanges = value;
				
				MarkDirty("RemovedRanges");
				
			}
		}
		/// <summary>An array representing cell ranges that had some cells added or removed form their respected selection.</summary>
		
		[ClientName("updatedRanges")]
		public CellRangeDescription[] UpdatedRanges
		{
			get
			{
				return _updatedRanges;
			}
			set
			{
				_updatedRanges = value;
				
				MarkDirty("UpdatedRanges");
				
			}
		}
	}

	/// <summary>Provides method to register metadata for Infragistics.Win.UltraDataGridView.GridSelectedCellRangesChangedEventArgs type in client-side.</summary>
	public class GridSelectedCellRangesChangedEventArgsDescriptionMetadata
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

			// The static dictionary is shared by every context, so it must not be changed after
			// the first fill.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// All four range lists use the same collection metadata, so the client builds each one
			// as a selected cell range collection of cell ranges.
			metadata["CurrentRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
			metadata["AddedRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
			metadata["RemovedRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
			metadata["UpdatedRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
		}

		/// <summary>Registers Infragistics.Win.UltraDataGridView.GridSelectedCellRangesChangedEventArgs type in client-side.</summary>
		/// <param name="context">Provides information about context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// An unset array stays null and is marked dirty only when assigned, so an event with
			// no assignments sends none of the range lists.
			context.RegisterDescriptionConstructor("GridSelectedCellRangesChangedEventArgs", () => new GridSelectedCellRangesChangedEventArgsDescription());
			context.Register("GridSelectedCellRangesChangedEventArgs", _metadata);
		}
	}




}
