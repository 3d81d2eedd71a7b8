using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Represents a column(member) options element.
	/// Encapsulates the column header and label caption settings and the consctruction of optional feature which are exposed by the control.
    /// </summary>
	[DontObfuscate]
    [DontHide]
	public class GridColumnOptionsDescription : GridColumnOptionsBaseDescription
    {
        #region Members

		//GENERATED CODE 20231027_1302050_247_31 - DO NOT MODIFY
		private string _columnNameFontFamily;
		/// <summary>
		/// A double defaults to 0 until it is assigned, so an unset font size reads as 0 rather
		/// than as missing.
		/// </summary>
		private double _columnNameFontSize;
		private string _columnNameFontStyle;
		private string _columnNameFontWeight;
		/// <summary>
		/// The padding values are plain ints with no range check, so negative values are stored
		/// unchanged.
		/// </summary>
		private int _paddingLeft;
		private int _paddingTop;
		private int _paddingRight;
		private int _paddingBottom;
		/// <summary>
		/// All visibility flags default to false until they are set.
		/// </summary>
		private bool _headerVisible;
		private bool _sortOptionsVisible;
		private bool _moveOptionsVisible;
		private bool _pinOptionsVisible;
		private bool _hideOptionsVisible;
		private bool _groupOptionsVisible;
		private bool _filterOptionsVisible;
		private bool _summaryOptionsVisible;
		private string _sortHeaderCaption;
		private string _sortAscendingCaption;
		private string _sortDescendingCaption;
		private string _moveHeaderCaption;
		private string _moveLeftCaption;
		private string _moveRightCaption;
		private string _pinHeaderCaption;
		private string _pinLeftCaption;
		private string _pinRightCaption;
		private string _applyFiltersButtonCaption;
		private string _cancelFiltersButtonCaption;
		private string _clearColumnFiltersCaption;
		/// <summary>
		/// Density fields hold enum names as strings. The metadata limits these to Auto,
		/// Comfortable, Cosy and Compact, but the setters do not check them.
		/// </summary>
		private string _summaryListDensity;
		private string _actualSummaryListDensity;
		private string _filterListDensity;
		private string _actualFilterListDensity;
		private string _filterListPlaceholderText;
		/// <summary>
		/// These colour fields are stored as strings, while the metadata describes them as Brush.
		/// </summary>
		private string _summaryListTextColor;
		private string _summaryListBackground;
		/// <summary>
		/// These fields back ApplyButtonClickRef and CancelButtonClickRef, even though the names
		/// differ.
		/// </summary>
		private string _applyButtonClick;
		private string _cancelButtonClick;
        #endregion
        #region Public Properties

		//GENERATED CODE 20231027_1302050_100_66 - DO NOT MODIFY
		public override string Type { get { return "GridColumnOptions"; } }

		/// <summary>
		/// Gets or sets the font family for the column name area
		/// </summary>
		[NativeProperty()]
		[ClientName("columnNameFontFamily")]
		public string ColumnNameFontFamily
		{
			// Every setter in this class stores the value and then calls MarkDirty with the
			// property's own name, which must match its metadata key.
			get { return this._columnNameFontFamily; }
			set
			{
				this._columnNameFontFamily = value;
				this.MarkDirty("ColumnNameFontFamily");
			}
		}

		/// <summary>
		/// Gets or sets the font size for the column name area
		/// </summary>
		[NativeProperty()]
		[ClientName("columnNameFontSize")]
		public double ColumnNameFontSize
		{
			// Returns 0 when no size has been assigned.
			get { return this._columnNameFontSize; }
			set
			{
				this._columnNameFontSize = value;
				this.MarkDirty("ColumnNameFontSize");
			}
		}

		/// <summary>
		/// Gets or sets the font style for the column name area
		/// </summary>
		[NativeProperty()]
		[ClientName("columnNameFontStyle")]
		public string ColumnNameFontStyle
		{
			get { return this._columnNameFontStyle; }
			set
			{
				this._columnNameFontStyle = value;
				this.MarkDirty("ColumnNameFontStyle");
			}
		}

		/// <summary>
		/// Gets or sets the font weight for the column name area
		/// </summary>
		[NativeProperty()]
		[ClientName("columnNameFontWeight")]
		public string ColumnNameFontWeight
		{
			get { return this._columnNameFontWeight; }
			set
			{
				this._columnNameFontWeight = value;
				this.MarkDirty("ColumnNameFontWeight");
			}
		}

		/// <summary>
		/// Gets or sets the left padding around the options
		/// </summary>
		[ClientName("paddingLeft")]
		public int PaddingLeft
		{
			get { return this._paddingLeft; }
			set
			{
				this._paddingLeft = value;
				this.MarkDirty("PaddingLeft");
			}
		}

		/// <summary>
		/// Gets or sets the top padding around the options
		/// </summary>
		[ClientName("paddingTop")]
		public int PaddingTop
		{
			get { return this._paddingTop; }
			set
			{
				this._paddingTop = value;
				this.MarkDirty("PaddingTop");
			}
		}

		/// <summary>
		/// Gets or sets the right padding around the options
		/// </summary>
		[ClientName("paddingRight")]
		public int PaddingRight
		{
			get { return this._paddingRight; }
			set
			{
				this._paddingRight = value;
				this.MarkDirty("PaddingRight");
			}
		}

		/// <summary>
		/// Gets or sets the bottom padding around the options
		/// </summary>
		[ClientName("paddingBottom")]
		public int PaddingBottom
		{
			get { return this._paddingBottom; }
			set
			{
				this._paddingBottom = value;
				this.MarkDirty("PaddingBottom");
			}
		}

		/// <summary>
		/// Gets or sets whether the column headers are visible or not.
		/// </summary>
		[ClientName("headerVisible")]
		public bool HeaderVisible
		{
			get { return this._headerVisible; }
			set
			{
				this._headerVisible = value;
				this.MarkDirty("HeaderVisible");
			}
		}

		/// <summary>
		/// Specifies whether Column Sort Options will be displayed.
		/// </summary>
		[ClientName("sortOptionsVisible")]
		public bool SortOptionsVisible
		{
			get { return this._sortOptionsVisible; }
			set
			{
				this._sortOptionsVisible = value;
				this.MarkDirty("SortOptionsVisible");
			}
		}

		/// <summary>
		/// Specifies whether Column Move Options will be displayed.
		/// </summary>
		[ClientName("moveOptionsVisible")]
		public bool MoveOptionsVisible
		{
			get { return this._moveOptionsVisible; }
			set
			{
				this._moveOptionsVisible = value;
				this.MarkDirty("MoveOptionsVisible");
			}
		}

		/// <summary>
		/// Specifies whether Column Pin Options will be displayed.
		/// </summary>
		[ClientName("pinOptionsVisible")]
		public bool PinOptionsVisible
		{
			get { return this._pinOptionsVisible; }
			set
			{
				this._pinOptionsVisible = value;
				this.MarkDirty("PinOptionsVisible");
			}
		}

		/// <summary>
		/// Specifies whether Column Hide Options will be displayed.
		/// </summary>
		[ClientName("hideOptionsVisible")]
		public bool HideOptionsVisible
		{
			get { return this._hideOptionsVisible; }
			set
			{
				this._hideOptionsVisible = value;
				this.MarkDirty("HideOptionsVisible");
			}
		}

		/// <summary>
		/// Specifies whether Column Group Options will be displayed.
		/// </summary>
		[ClientName("groupOptionsVisible")]
		public bool GroupOptionsVisible
		{
			get { return this._groupOptionsVisible; }
			set
			{
				this._groupOptionsVisible = value;
				this.MarkDirty("GroupOptionsVisible");
			}
		}

		/// <summary>
		/// Specifies whether Column Filter Options will be displayed.
		/// </summary>
		[ClientName("filterOptionsVisible")]
		public bool FilterOptionsVisible
		{
			get { return this._filterOptionsVisible; }
			set
			{
				this._filterOptionsVisible = value;
				this.MarkDirty("FilterOptionsVisible");
			}
		}

		/// <summary>
		/// Specifies whether Column Summary Options will be displayed.
		/// </summary>
		[ClientName("summaryOptionsVisible")]
		public bool SummaryOptionsVisible
		{
			get { return this._summaryOptionsVisible; }
			set
			{
				this._summaryOptionsVisible = value;
				this.MarkDirty("SummaryOptionsVisible");
			}
		}

		/// <summary>
		/// Gets or sets the sort header caption.
		/// </summary>
		[ClientName("sortHeaderCaption")]
		public string SortHeaderCaption
		{
			get { return this._sortHeaderCaption; }
			set
			{
				this._sortHeaderCaption = value;
				this.MarkDirty("SortHeaderCaption");
			}
		}

		/// <summary>
		/// Gets or sets the ascending sort button caption.
		/// </summary>
		[ClientName("sortAscendingCaption")]
		public string SortAscendingCaption
		{
			get { return this._sortAscendingCaption; }
			set
			{
				this._sortAscendingCaption = value;
				this.MarkDirty("SortAscendingCaption");
			}
		}

		/// <summary>
		/// Gets or sets the descending sort button caption.
		/// </summary>
		[ClientName("sortDescendingCaption")]
		public string SortDescendingCaption
		{
			get { return this._sortDescendingCaption; }
			set
			{
				this._sortDescendingCaption = value;
				this.MarkDirty("SortDescendingCaption");
			}
		}

		/// <summary>
		/// Gets or sets the move header caption.
		/// </summary>
		[ClientName("moveHeaderCaption")]
		public string MoveHeaderCaption
		{
			get { return this._moveHeaderCaption; }
			set
			{
				this._moveHeaderCaption = value;
				this.MarkDirty("MoveHeaderCaption");
			}
		}

		/// <summary>
		/// Gets or sets the text dislayed on Move Left button
		/// </summary>
		[ClientName("moveLeftCaption")]
		public string MoveLeftCaption
		{
			get { return this._moveLeftCaption; }
			set
			{
				this._moveLeftCaption = value;
				this.MarkDirty("MoveLeftCaption");
			}
		}

		/// <summary>
		/// Gets or sets the text dislayed on Move Right button
		/// </summary>
		[ClientName("moveRightCaption")]
		public string MoveRightCaption
		{
			get { return this._moveRightCaption; }
			set
			{
				this._moveRightCaption = value;
				this.MarkDirty("MoveRightCaption");
			}
		}

		/// <summary>
		/// Gets or sets the pin header caption.
		/// </summary>
		[ClientName("pinHeaderCaption")]
		public string PinHeaderCaption
		{
			get { return this._pinHeaderCaption; }
			set
			{
				this._pinHeaderCaption = value;
				this.MarkDirty("PinHeaderCaption");
			}
		}

		/// <summary>
		/// Gets or sets the text displayed on Pin Left button.
		/// </summary>
		[ClientName("pinLeftCaption")]
		public string PinLeftCaption
		{
			get { return this._pinLeftCaption; }
			set
			{
				this._pinLeftCaption = value;
				this.MarkDirty("PinLeftCaption");
			}
		}

		/// <summary>
		/// Gets or sets the text displayed on Pin Right button.
		/// </summary>
		[ClientName("pinRightCaption")]
		public string PinRightCaption
		{
			get { return this._pinRightCaption; }
			set
			{
				this._pinRightCaption = value;
				this.MarkDirty("PinRightCaption");
			}
		}

		/// <summary>
		/// Gets or sets the text displayed on the apply filter button.
		/// </summary>
		[ClientName("applyFiltersButtonCaption")]
		public string ApplyFiltersButtonCaption
		{
			get { return this._applyFiltersButtonCaption; }
			set
			{
				this._applyFiltersButtonCaption = value;
				this.MarkDirty("ApplyFiltersButtonCaption");
			}
		}

		/// <summary>
		/// Gets or sets the text displayed on the cancel filter button.
		/// </summary>
		[ClientName("cancelFiltersButtonCaption")]
		public string CancelFiltersButtonCaption
		{
			get { return this._cancelFiltersButtonCaption; }
			set
			{
				this._cancelFiltersButtonCaption = value;
				this.MarkDirty("CancelFiltersButtonCaption");
			}
		}

		/// <summary>
		/// Gets or sets the text displayed for clearing column filders
		/// </summary>
		[ClientName("clearColumnFiltersCaption")]
		public string ClearColumnFiltersCaption
		{
			get { return this._clearColumnFiltersCaption; }
			set
			{
				this._clearColumnFiltersCaption = value;
				this.MarkDirty("ClearColumnFiltersCaption");
			}
		}

		/// <summary>
		/// Gets or sets the density of the summary list and its children controls.
		/// </summary>
		[ClientName("summaryListDensity")]
		public string SummaryListDensity
		{
			get { return this._summaryListDensity; }
			set
			{
				this._summaryListDensity = value;
				this.MarkDirty("SummaryListDensity");
			}
		}

		/// <summary>
		/// The actual summary list density (taking into account the Density property and the effective theme).
		/// </summary>
		[ClientName("actualSummaryListDensity")]
		public string ActualSummaryListDensity
		{
			get { return this._actualSummaryListDensity; }
			set
			{
				this._actualSummaryListDensity = value;
				this.MarkDirty("ActualSummaryListDensity");
			}
		}

		/// <summary>
		/// Gets or sets the density of the filter list and its children controls.
		/// </summary>
		[ClientName("filterListDensity")]
		public string FilterListDensity
		{
			get { return this._filterListDensity; }
			set
			{
				this._filterListDensity = value;
				this.MarkDirty("FilterListDensity");
			}
		}

		/// <summary>
		/// The actual filter list density (taking into account the Density property and the effective theme).
		/// </summary>
		[ClientName("actualFilterListDensity")]
		public string ActualFilterListDensity
		{
			get { return this._actualFilterListDensity; }
			set
			{
				this._actualFilterListDensity = value;
				this.MarkDirty("ActualFilterListDensity");
			}
		}

		/// <summary>
		/// Gets or sets the placeholder text within the search editor.
		/// </summary>
		[ClientName("filterListPlaceholderText")]
		public string FilterListPlaceholderText
		{
			get { return this._filterListPlaceholderText; }
			set
			{
				this._filterListPlaceholderText = value;
				this.MarkDirty("FilterListPlaceholderText");
			}
		}

		/// <summary>
		/// The metadata types this property as Brush, even though the value is held as a string.
		/// </summary>
		[ClientName("summaryListTextColor")]
		public string SummaryListTextColor
		{
			get { return this._summaryListTextColor; }
			set
			{
				this._summaryListTextColor = value;
				this.MarkDirty("SummaryListTextColor");
			}
		}

		[ClientName("summaryListBackground")]
		public string SummaryListBackground
		{
			get { return this._summaryListBackground; }
			set
			{
				this._summaryListBackground = value;
				this.MarkDirty("SummaryListBackground");
			}
		}

		/// <summary>
		/// Holds an event reference. The metadata maps it to the client event "applyButtonClick".
		/// </summary>
		[NativeProperty()]
		[ClientName("applyButtonClickRef")]
		public string ApplyButtonClickRef
		{
			get { return this._applyButtonClick; }
			set
			{
				this._applyButtonClick = value;
				// The dirty name is "ApplyButtonClickRef" rather than the field name, which
				// matches the metadata key.
				this.MarkDirty("ApplyButtonClickRef");
			}
		}

		/// <summary>
		/// Holds an event reference. The metadata maps it to the client event "cancelButtonClick".
		/// </summary>
		[NativeProperty()]
		[ClientName("cancelButtonClickRef")]
		public string CancelButtonClickRef
		{
			get { return this._cancelButtonClick; }
			set
			{
				this._cancelButtonClick = value;
				this.MarkDirty("CancelButtonClickRef");
			}
		}
        #endregion
    }
}
