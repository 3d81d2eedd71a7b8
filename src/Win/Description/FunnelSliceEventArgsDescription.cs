/*
 * Carries the same index, bounds and item reference fields as the clicked-slice arguments
 * description. Every setter stores the value and calls MarkDirty with the property name.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::Infragistics.Portable.Runtime;

	[DontHide]

	[DontObfuscate]
	public partial class FunnelSliceEventArgsDescription : Description
	{
		private int _index;
		private RectDescription _bounds;
		private string _itemRef;

		/// <summary>
		/// Returns FunnelSliceEventArgs, the name under which its metadata class registers the
		/// factory and table.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "FunnelSliceEventArgs";
			}
		}

		public FunnelSliceEventArgsDescription()
		{
		}
		[ClientName("index")]
		public int Index
		{
			get
			{
				return _index;
			}
			set
			{
				_index = value;
				MarkDirty("Index");
			}
		}
		[ClientName("bounds")]
		public RectDescription Bounds
		{
			get
			{
				return _bounds;
			}
			set
			{
				_bounds = value;
				MarkDirty("Bounds");
			}
		}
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
}
