/*
 * Carries a slice index, a bounds rectangle and an item reference string. Every setter stores the
 * value and then calls MarkDirty with the property name, which matches the key used in
 * FunnelSliceClickedEventArgsDescriptionMetadata.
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
	public partial class FunnelSliceClickedEventArgsDescription : Description
	{
		private int _index;
		private RectDescription _bounds;
		private string _itemRef;

		/// <summary>
		/// Returns the registration name that the matching metadata class uses for its factory and
		/// table.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "FunnelSliceClickedEventArgs";
			}
		}

		public FunnelSliceClickedEventArgsDescription()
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
