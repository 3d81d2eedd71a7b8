using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The description of a <see cref="ListPanelTemplateHeightRequestedEventArgs>XListPanelTemplateHeightRequestedEventArgs</see>.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class ListPanelTemplateHeightRequestedEventArgsDescription : Description
	{
		#region Private Members

			/// <summary>
			/// Each setter marks its property dirty under the same key used in the metadata.
			/// </summary>
			private int _dataRow;

			private string _dataItemRef;

			private double _height;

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
					return "ListPanelTemplateHeightRequestedEventArgs";
				}
			}

			/// <summary>
			/// Gets the data row.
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
			/// Gets the data item.
			/// </summary>
			[ClientName("dataItemRef")]
			public string DataItemRef
			{
				get
				{
					return _dataItemRef;
				}

				// Holds a reference string to the data item, not the item itself.
				set
				{
					_dataItemRef = value;
					this.MarkDirty("DataItemRef");
				}
			}

			/// <summary>
			/// Gets the height requested.
			/// </summary>
			[ClientName("height")]
			public double Height
			{
				get
				{
					return _height;
				}

				// Any double is stored with no range check.
				set
				{
					_height = value;
					this.MarkDirty("Height");
				}
			}
		#endregion

	}
}
