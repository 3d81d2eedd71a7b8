using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Controls;

namespace Infragistics.Win.Description
{
	/// <summary>Represents Infragistics.Win.UltraDataGridView.GridRowEditEndedEventArgs on client-side.</summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridRowEditEndedEventArgsDescription : Description
	{
		private int _row;
		private string _itemRef;
		
		/// <summary>Get type name that is represented on client-side by this class instance.</summary>
		public virtual string Type
		{
			get
			{
				return "GridRowEditEndedEventArgs";
			}
		}
		/// <summary>Constructor</summary>
		public GridRowEditEndedEventArgsDescription()
		{
		}

		
		
		/// <summary>A Row Value.</summary>
		
		[ClientName("row")]
		public int Row
		{
			get
			{
				return _row;
			}
			set
			{
				_row = value;
				
				MarkDirty("Row");
				
			}
		}
		/// <summary>An Item Reference.</summary>
		
		[ClientName("itemRef")]
		
		public string ItemRef
		{
			get
			{
				return _itemRef;
			}
			set
			{
				_itemRef = value;
				
				MarkDirty("ItemRef");
				
			}
		}
	}

	/// <summary>Provides method to register metadata for Infragistics.Win.UltraDataGridView.GridRowEditEndedEventArgs type in client-side.</summary>
	public class GridRowEditEndedEventArgsDescriptionMetadata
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

			// The shared dictionary is filled once per process, while the seen check runs per
			// context, so the same instance is compared each time.
			if (context.HasMetadata(_metadata))
				return;

			// Marking happens only on first sight for this context; a second call for the same
			// context returns before this line.
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["Row"] = "Number:int";
			// The value is an item reference, not the item itself, so the client resolves it
			// through the data reference type named here.
			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
		}

		/// <summary>Registers Infragistics.Win.UltraDataGridView.GridRowEditEndedEventArgs type in client-side.</summary>
		/// <param name="context">Provides information about context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The constructor is registered before the metadata so the client name can be built as
			// soon as its properties are known.
			context.RegisterDescriptionConstructor("GridRowEditEndedEventArgs", () => new GridRowEditEndedEventArgsDescription());
			context.Register("GridRowEditEndedEventArgs", _metadata);
		}
	}




}
