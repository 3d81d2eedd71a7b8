using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Controls;

namespace Infragistics.Win.Description
{
	/// <summary>Represents Infragistics.Win.UltraDataGridView.GridRowEditStartedEventArgs on client-side.</summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridRowEditStartedEventArgsDescription : Description
	{
		private int _row;
		private string _itemRef;
		
		/// <summary>Get type name that is represented on client-side by this class instance.</summary>
		public virtual string Type
		{
			get
			{
				return "GridRowEditStartedEventArgs";
			}
		}
		/// <summary>Constructor</summary>
		public GridRowEditStartedEventArgsDescription()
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

	/// <summary>Provides method to register metadata for Infragistics.Win.UltraDataGridView.GridRowEditStartedEventArgs type in client-side.</summary>
	public class GridRowEditStartedEventArgsDescriptionMetadata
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

			// Like the row edit ended event, the fill runs once per process and only the seen mark
			// is per context.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["Row"] = "Number:int";
			// The keys must match the property names passed to MarkDirty, or the client drops the
			// changed value.
			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
		}

		/// <summary>Registers Infragistics.Win.UltraDataGridView.GridRowEditStartedEventArgs type in client-side.</summary>
		/// <param name="context">Provides information about context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// This name must equal the Type getter, since the client uses it to pick both the
			// constructor and the metadata.
			context.RegisterDescriptionConstructor("GridRowEditStartedEventArgs", () => new GridRowEditStartedEventArgsDescription());
			context.Register("GridRowEditStartedEventArgs", _metadata);
		}
	}

}
