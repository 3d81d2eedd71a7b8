using Infragistics.Portable.Runtime;
using System;
using System.Linq;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The description of a <see cref="ListPanel>XListPanel</see>.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class ListPanelDescription : Description
	{
		#region Private Members

			/// <summary>
			/// Every setter records its property name with MarkDirty so only changed properties are
			/// serialized; the name must equal the metadata key.
			/// </summary>
			private string _dataSourceRef;

			private BaseDataSourceDescription _dataSource;

			private int _rowHeight;

			private double _actualRowHeight;

			private string _cellFontFamily;

			private double _cellFontSize;

			private string _cellFontStyle;

			private string _cellFontWeight;

			private string _backgroundColor;

			private string _orientation;

			private bool _isCustomRowHeightEnabled;

			private string _textColor;

			private string _contentRefreshed;

			private string _rowUpdating;

			private string _itemWidthRequested;

			private string _itemHeightRequested;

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
					return "ListPanel";
				}
			}

			/// <summary>
			/// Gets or sets the data source reference. 
			/// This property allows for a shorthand syntax to specify the data source by referencing any resource dictionary such as the control's DataSources collection.
			/// </summary>
			[ClientName("dataSourceRef")]
			public string DataSourceRef
			{
				get
				{
					return _dataSourceRef;
				}

				// Setting the same value still marks the property dirty.
				set
				{
					_dataSourceRef = value;
					this.MarkDirty("DataSourceRef");
				}
			}

			/// <summary>
			/// Gets or sets the data source. 
			/// This property identifies the data source that feeds the ListPanel. 
			/// This data source provides the items to be rendered inside each list item.
			/// </summary>
			[ClientName("dataSource")]
			public BaseDataSourceDescription DataSource
			{
				get
				{
					return _dataSource;
				}

				set
				{
					_dataSource = value;
					this.MarkDirty("DataSource");
				}
			}

			/// <summary>
			/// Gets or sets the static size in pixels used for the uniform row height.
			/// </summary>
			[ClientName("rowHeight")]
			public int RowHeight
			{
				get
				{
					return _rowHeight;
				}

				// Plain int with no range check; zero and negative values are stored as given.
				set
				{
					_rowHeight = value;
					this.MarkDirty("RowHeight");
				}
			}

			/// <summary>
			/// Gets or sets the static size in pixels used for the uniform actual row height.
			/// </summary>
			[ClientName("actualRowHeight")]
			public double ActualRowHeight
			{
				get
				{
					return _actualRowHeight;
				}

				// Stored as double, unlike RowHeight, matching the Number:double metadata entry.
				set
				{
					_actualRowHeight = value;
					this.MarkDirty("ActualRowHeight");
				}
			}

			/// <summary>
			/// Gets or sets the font family to use in each item of the list. 
			/// The default value is obtained from the Font property of the 
			/// control the list is hosted in or the character map font.
			/// </summary>
			[NativeProperty]
			[ClientName("cellFontFamily")]
			public string CellFontFamily
			{
				get
				{
					return _cellFontFamily;
				}

				// Passes straight through; the metadata maps it to a font transform on each
				// platform.
				set
				{
					_cellFontFamily = value;
					this.MarkDirty("CellFontFamily");
				}
			}

			/// <summary>
			/// Gets or sets the font size to use in each item of the list.
			/// The default value is obtained from the Font property of the 
			/// control the list is hosted in or the character map font.
			/// </summary>
			[NativeProperty]
			[ClientName("cellFontSize")]
			public double CellFontSize
			{
				get
				{
					return _cellFontSize;
				}

				set
				{
					_cellFontSize = value;
					this.MarkDirty("CellFontSize");
				}
			}

			/// <summary>
			/// Gets or sets the font style to use in each item of the list.
			/// The default value is obtained from the Font property of the 
			/// control the list is hosted in or the character map font.
			/// </summary>
			[NativeProperty]
			[ClientName("cellFontStyle")]
			public string CellFontStyle
			{
				get
				{
					return _cellFontStyle;
				}

				set
				{
					_cellFontStyle = value;
					this.MarkDirty("CellFontStyle");
				}
			}

			/// <summary>
			/// Gets or sets the font weight to use in each item of the list.
			/// The default value is obtained from the Font property of the 
			/// control the list is hosted in or the character map font.
			/// </summary>
			[NativeProperty]
			[ClientName("cellFontWeight")]
			public string CellFontWeight
			{
				get
				{
					return _cellFontWeight;
				}

				set
				{
					_cellFontWeight = value;
					this.MarkDirty("CellFontWeight");
				}
			}

			/// <summary>
			/// Gets or sets the background color for each list item's viewport.
			/// </summary>
			[ClientName("backgroundColor")]
			public string BackgroundColor
			{
				get
				{
					return _backgroundColor;
				}

				set
				{
					_backgroundColor = value;
					this.MarkDirty("BackgroundColor");
				}
			}

			/// <summary>
			/// Gets or sets the orientation of the list.
			/// </summary>
			[ClientName("orientation")]
			public string Orientation
			{
				get
				{
					return _orientation;
				}

				// Any string is stored; the metadata lists the accepted names.
				set
				{
					_orientation = value;
					this.MarkDirty("Orientation");
				}
			}

			/// <summary>
			/// Gets or sets if a data field should be used to set the row height in the list.
			/// </summary>
			[ClientName("isCustomRowHeightEnabled")]
			public bool IsCustomRowHeightEnabled
			{
				get
				{
					return _isCustomRowHeightEnabled;
				}

				// With this false, the uniform RowHeight applies.
				set
				{
					_isCustomRowHeightEnabled = value;
					this.MarkDirty("IsCustomRowHeightEnabled");
				}
			}

			/// <summary>
			/// Gets or sets the text color for each list item's
			/// The default value is obtained from the control the list is hosted in or the Font Color property of the 
			/// control the list is hosted in or the character map font.

			/// </summary>
			[ClientName("textColor")]
			public string TextColor
			{
				get
				{
					return _textColor;
				}

				set
				{
					_textColor = value;
					this.MarkDirty("TextColor");
				}
			}

			/// <summary>
			/// Gets or sets the content refreshed reference that is fired when content is refreshed.
			/// </summary>
			[NativeProperty]
			[ClientName("contentRefreshedRef")]
			public string ContentRefreshedRef
			{
				get
				{
					return _contentRefreshed;
				}

				// The backing field name differs from the property, but the dirty key and metadata
				// key are ContentRefreshedRef.
				set
				{
					_contentRefreshed = value;
					this.MarkDirty("ContentRefreshedRef");
				}
			}

			/// <summary>
			/// Gets or sets the row updating reference that is triggers the logic for creating the templates for each individual ListPanel item.
			/// </summary>
			[NativeProperty]
			[ClientName("rowUpdatingRef")]
			public string RowUpdatingRef
			{
				get
				{
					return _rowUpdating;
				}

				// Dirty key RowUpdatingRef must match the metadata key of the same name.
				set
				{
					_rowUpdating = value;
					this.MarkDirty("RowUpdatingRef");
				}
			}

			/// <summary>
			/// Gets or sets the Width Requested event that tells the control to update the row height based on the width that was used to generate the row.
			/// </summary>
			[NativeProperty]
			[ClientName("itemWidthRequestedRef")]
			public string ItemWidthRequestedRef
			{
				get
				{
					return _itemWidthRequested;
				}

				// Dirty key ItemWidthRequestedRef must match the metadata key of the same name.
				set
				{
					_itemWidthRequested = value;
					this.MarkDirty("ItemWidthRequestedRef");
				}
			}

			/// <summary>
			/// Gets or sets the Height Requested event that tells the control to update the row height based on the width that was used to generate the row.
			/// </summary>
			[NativeProperty]
			[ClientName("itemHeightRequestedRef")]
			public string ItemHeightRequestedRef
			{
				get
				{
					return _itemHeightRequested;
				}

				// Dirty key ItemHeightRequestedRef must match the metadata key of the same name.
				set
				{
					_itemHeightRequested = value;
					this.MarkDirty("ItemHeightRequestedRef");
				}
			}
		#endregion
	}
}
