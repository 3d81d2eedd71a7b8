/*
 * Holds an item reference string and an index for a funnel data context. Each change is reported
 * by property name through MarkDirty from the Description base.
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
	public partial class FunnelDataContextDescription : Description
	{
		private string _itemRef;
		private int _index;

		/// <summary>
		/// Returns the same name that FunnelDataContextDescriptionMetadata registers this type
		/// under.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "FunnelDataContext";
			}
		}

		public FunnelDataContextDescription()
		{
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
	}
}
