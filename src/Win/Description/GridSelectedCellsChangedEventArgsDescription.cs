using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win;
using Infragistics.Controls;

namespace Infragistics.Win.Description
{
	/// <summary>Represents Infragistics.Win.UltraDataGridView.GridSelectedCellsChangedEventArgs on client-side.</summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridSelectedCellsChangedEventArgsDescription : Description
	{
		private CellKeyDescription[] _currentCells;
		private CellKeyDescription[] _addedCells;
		private CellKeyDescription[] _removedCells;
		
		/// <summary>Get type name that is represented on client-side by this class instance.</summary>
		public virtual string Type
		{
			get
			{
				return "GridSelectedCellsChangedEventArgs";
			}
		}
		/// <summary>Constructor</summary>
		public GridSelectedCellsChangedEventArgsDescription()
		{
		}

		
		
		/// <summary>An array representing the current selection of cells.</summary>
		
		[ClientName("currentCells")]
		public CellKeyDescription[] CurrentCells
		{
			get
			{
				return _currentCells;
			}
			set
			{
				_currentCells = value;
				
				MarkDirty("CurrentCells");
				
			}
		}
		/// <summary>An array of cells that were added to the selection.</summary>
		
		[ClientName("addedCells")]
		public CellKeyDescription[] AddedCells
		{
			get
			{
				return _addedCells;
			}
			set
			{
				_addedCells = value;
				
				MarkDirty("AddedCells");
				
			}
		}
		/// <summary>An array of cells that were removed from the selection.</summary>
		
		[ClientName("removedCells")]
		
		public CellKeyDescription[] RemovedCells
		{
			get
			{
				return _removedCells;
			}
			set
			{
				_removedCells = value;
				
				MarkDirty("RemovedCells");
				
			}
		}
	}

	/// <summary>Provides method to register metadata for Infragistics.Win.UltraDataGridView.GridSelectedCellsChangedEventArgs type in client-side.</summary>
	public class GridSelectedCellsChangedEventArgsDescriptionMetadata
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
			// The current, added and removed cell lists all use the selected cells collection,
			// with cell keys as items.
			metadata["CurrentCells"] = "Collection:CellKey:GridSelectedCellsCollection:CellKey";
			metadata["AddedCells"] = "Collection:CellKey:GridSelectedCellsCollection:CellKey";
			metadata["RemovedCells"] = "Collection:CellKey:GridSelectedCellsCollection:CellKey";
		}

		/// <summary>Registers Infragistics.Win.UltraDataGridView.GridSelectedCellsChangedEventArgs type in client-side.</summary>
		/// <param name="context">Provides information about context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The name here has to match the Type getter string exactly for the client to pair
			// this constructor with its metadata.
			context.RegisterDescriptionConstructor("GridSelectedCellsChangedEventArgs", () => new GridSelectedCellsChangedEventArgsDescription());
			context.Register("GridSelectedCellsChangedEventArgs", _metadata);
		}
	}




}
