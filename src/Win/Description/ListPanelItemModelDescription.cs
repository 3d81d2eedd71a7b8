using Infragistics.Portable.Runtime;
using System;
using System.Linq;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The description of a <see cref="ListPanelItemModel>XListPanelItemModel</see>.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class ListPanelItemModelDescription : Description
	{
		#region Private Members

		/// <summary>
		/// Each setter marks its property dirty under the same key used in the metadata.
		/// </summary>
		private int _dataRow;

		private double _rowHeight;

		private string _rowObjectRef;

		private bool _isModelDirty;

		#endregion

		#region Public Members

			/// <summary>
			/// Gets the 'type' to serialize.
			/// </summary>
			[DontObfuscate]
			public virtual string Type
			{
				// Virtual so a derived description can serialize under its own type name.
				get
				{
					return "ListPanelItemModel";
				}
			}

			/// <summary>
			/// Gets the data row that this item is bound to.
			/// </summary>
			[ClientName("dataRow")]
			public int DataRow
			{
				get
				{
					return _dataRow;
				}

				set
				{
					_dataRow = value;
					this.MarkDirty("DataRow");
				}
			}

			/// <summary>
			/// Gets the row height of this template.
			/// </summary>
			[ClientName("rowHeight")]
			public double RowHeight
			{
				get
				{
					return _rowHeight;
				}

				// A double here, while the list panel's RowHeight is an int.
				set
				{
					_rowHeight = value;
					this.MarkDirty("RowHeight");
				}
			}

			/// <summary>
			/// Gets the data item.
			/// </summary>
			[ClientName("rowObjectRef")]
			public string RowObjectRef
			{
				get
				{
					return _rowObjectRef;
				}

				// Holds a reference string to the data item, not the item itself.
				set
				{
					_rowObjectRef = value;
					this.MarkDirty("RowObjectRef");
				}
			}

			/// <summary>
			/// Gets if this was updated (this can occur up from the height calculation).
			/// </summary>
			[ClientName("isModelDirty")]
			public bool IsModelDirty
			{
				get
				{
					return _isModelDirty;
				}

				// Writing this flag also marks the IsModelDirty property dirty for serialization.
				set
				{
					_isModelDirty = value;
					this.MarkDirty("IsModelDirty");
				}
			}

		#endregion

	}
}
