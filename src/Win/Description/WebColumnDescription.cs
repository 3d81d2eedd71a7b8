namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;
    using System;

    /// <summary>
    /// Represents a description of <see cref="WebColumn"/>, exported for JavaScript compatibility.
    /// </summary>
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnDescription : Description
    {
        /// <summary>
        /// Read by name at run time, so the field is kept even though nothing in this class reads
        /// it.
        /// </summary>
        [DontObfuscate()]
        private static Boolean __canMarshalByValue = true;
        /// <summary>
        /// Alias under which a column passes by value; it matches the "Column" qualified name in
        /// the metadata.
        /// </summary>
        [DontObfuscate()]
        private static String __marshalByValueAlias = "Column";

        /// <summary>
        /// Gets a string that describes the type of the description.
        /// </summary>
        public virtual String Type => "WebColumn";

        /// <summary>
        /// Initializes a new instance of <see cref="WebColumnDescription"/>.
        /// </summary>
        public WebColumnDescription()
        {
        }

        /// <summary>
        /// the Field property.
        /// </summary>
        private String _field;

        /// <summary>
        /// Gets or sets the value of Field.
        /// </summary>
        [ClientName("field")]
        public String Field { get { return this._field; } set { this._field = value; this.MarkDirty("Field"); } }

        /// <summary>
        /// the Header property.
        /// </summary>
        private String _header;

        /// <summary>
        /// Gets or sets the value of Header.
        /// </summary>
        [ClientName("header")]
        public String Header { get { return this._header; } set { this._header = value; this.MarkDirty("Header"); } }

        /// <summary>
        /// the Title property.
        /// </summary>
        private String _title;

        /// <summary>
        /// Gets or sets the value of Title.
        /// </summary>
        [ClientName("title")]
        public String Title { get { return this._title; } set { this._title = value; this.MarkDirty("Title"); } }

        /// <summary>
        /// the Sortable property.
        /// </summary>
        private Boolean _sortable;

        /// <summary>
        /// Gets or sets the value of Sortable.
        /// </summary>
        [ClientName("sortable")]
        public Boolean Sortable { get { return this._sortable; } set { this._sortable = value; this.MarkDirty("Sortable"); } }

        /// <summary>
        /// the Selectable property.
        /// </summary>
        private Boolean _selectable;

        /// <summary>
        /// Gets or sets the value of Selectable.
        /// </summary>
        [ClientName("selectable")]
        public Boolean Selectable { get { return this._selectable; } set { this._selectable = value; this.MarkDirty("Selectable"); } }

        /// <summary>
        /// the Groupable property.
        /// </summary>
        private Boolean _groupable;

        /// <summary>
        /// Gets or sets the value of Groupable.
        /// </summary>
        [ClientName("groupable")]
        public Boolean Groupable { get { return this._groupable; } set { this._groupable = value; this.MarkDirty("Groupable"); } }

        /// <summary>
        /// the Editable property.
        /// </summary>
        private Boolean _editable;

        /// <summary>
        /// Gets or sets the value of Editable.
        /// </summary>
        [ClientName("editable")]
        public Boolean Editable { get { return this._editable; } set { this._editable = value; this.MarkDirty("Editable"); } }

        /// <summary>
        /// the Filterable property.
        /// </summary>
        private Boolean _filterable;

        /// <summary>
        /// Gets or sets the value of Filterable.
        /// </summary>
        [ClientName("filterable")]
        public Boolean Filterable { get { return this._filterable; } set { this._filterable = value; this.MarkDirty("Filterable"); } }

        /// <summary>
        /// the Resizable property.
        /// </summary>
        private Boolean _resizable;

        /// <summary>
        /// Gets or sets the value of Resizable.
        /// </summary>
        [ClientName("resizable")]
        public Boolean Resizable { get { return this._resizable; } set { this._resizable = value; this.MarkDirty("Resizable"); } }

        /// <summary>
        /// the AutosizeHeader property.
        /// </summary>
        private Boolean _autosizeHeader;

        /// <summary>
        /// Gets or sets the value of AutosizeHeader.
        /// </summary>
        [ClientName("autosizeHeader")]
        public Boolean AutosizeHeader { get { return this._autosizeHeader; } set { this._autosizeHeader = value; this.MarkDirty("AutosizeHeader"); } }

        /// <summary>
        /// the HasSummary property.
        /// </summary>
        private Boolean _hasSummary;

        /// <summary>
        /// Gets or sets the value of HasSummary.
        /// </summary>
        [ClientName("hasSummary")]
        public Boolean HasSummary { get { return this._hasSummary; } set { this._hasSummary = value; this.MarkDirty("HasSummary"); } }

        /// <summary>
        /// the Hidden property.
        /// </summary>
        private Boolean _hidden;

        /// <summary>
        /// Gets or sets the value of Hidden.
        /// </summary>
        [ClientName("hidden")]
        public Boolean Hidden { get { return this._hidden; } set { this._hidden = value; this.MarkDirty("Hidden"); } }

        /// <summary>
        /// the Selected property.
        /// </summary>
        private Boolean _selected;

        /// <summary>
        /// Gets or sets the value of Selected.
        /// </summary>
        [ClientName("selected")]
        public Boolean Selected { get { return this._selected; } set { this._selected = value; this.MarkDirty("Selected"); } }

        /// <summary>
        /// the DisableHiding property.
        /// </summary>
        private Boolean _disableHiding;

        /// <summary>
        /// Gets or sets the value of DisableHiding.
        /// </summary>
        [ClientName("disableHiding")]
        public Boolean DisableHiding { get { return this._disableHiding; } set { this._disableHiding = value; this.MarkDirty("DisableHiding"); } }

        /// <summary>
        /// the DisablePinning property.
        /// </summary>
        private Boolean _disablePinning;

        /// <summary>
        /// Gets or sets the value of DisablePinning.
        /// </summary>
        [ClientName("disablePinning")]
        public Boolean DisablePinning { get { return this._disablePinning; } set { this._disablePinning = value; this.MarkDirty("DisablePinning"); } }

        /// <summary>
        /// the Movable property.
        /// </summary>
        private Boolean _movable;

        /// <summary>
        /// Gets or sets the value of Movable.
        /// </summary>
        [ClientName("movable")]
        public Boolean Movable { get { return this._movable; } set { this._movable = value; this.MarkDirty("Movable"); } }

        /// <summary>
        /// the Width property.
        /// </summary>
        private String _width;

        /// <summary>
        /// Gets or sets the value of Width.
        /// </summary>
        [ClientName("width")]
        public String Width { get { return this._width; } set { this._width = value; this.MarkDirty("Width"); } }

        /// <summary>
        /// the MaxWidth property.
        /// </summary>
        private String _maxWidth;

        /// <summary>
        /// Gets or sets the value of MaxWidth.
        /// </summary>
        [ClientName("maxWidth")]
        public String MaxWidth { get { return this._maxWidth; } set { this._maxWidth = value; this.MarkDirty("MaxWidth"); } }

        /// <summary>
        /// the HeaderClasses property.
        /// </summary>
        private String _headerClasses;

        /// <summary>
        /// Gets or sets the value of HeaderClasses.
        /// </summary>
        [ClientName("headerClasses")]
        public String HeaderClasses { get { return this._headerClasses; } set { this._headerClasses = value; this.MarkDirty("HeaderClasses"); } }

        /// <summary>
        /// the HeaderStyles property.
        /// </summary>
        private Object _headerStyles;

        /// <summary>
        /// Gets or sets the value of HeaderStyles.
        /// </summary>
        [ClientName("headerStyles")]
        public Object HeaderStyles { get { return this._headerStyles; } set { this._headerStyles = value; this.MarkDirty("HeaderStyles"); } }

        /// <summary>
        /// the HeaderGroupClasses property.
        /// </summary>
        private String _headerGroupClasses;

        /// <summary>
        /// Gets or sets the value of HeaderGroupClasses.
        /// </summary>
        [ClientName("headerGroupClasses")]
        public String HeaderGroupClasses { get { return this._headerGroupClasses; } set { this._headerGroupClasses = value; this.MarkDirty("HeaderGroupClasses"); } }

        /// <summary>
        /// the HeaderGroupStyles property.
        /// </summary>
        private Object _headerGroupStyles;

        /// <summary>
        /// Gets or sets the value of HeaderGroupStyles.
        /// </summary>
        [ClientName("headerGroupStyles")]
        public Object HeaderGroupStyles { get { return this._headerGroupStyles; } set { this._headerGroupStyles = value; this.MarkDirty("HeaderGroupStyles"); } }

        /// <summary>
        /// the CellClassesRef property.
        /// </summary>
        private String _cellClassesRef;

        /// <summary>
        /// Gets or sets the value of CellClassesRef.
        /// </summary>
        [ClientName("cellClassesRef")]
        public String CellClassesRef { get { return this._cellClassesRef; } set { this._cellClassesRef = value; this.MarkDirty("CellClassesRef"); } }

        /// <summary>
        /// the CellStylesRef property.
        /// </summary>
        private String _cellStylesRef;

        /// <summary>
        /// Gets or sets the value of CellStylesRef.
        /// </summary>
        [ClientName("cellStylesRef")]
        public String CellStylesRef { get { return this._cellStylesRef; } set { this._cellStylesRef = value; this.MarkDirty("CellStylesRef"); } }

        /// <summary>
        /// the FilteringIgnoreCase property.
        /// </summary>
        private Boolean _filteringIgnoreCase;

        /// <summary>
        /// Gets or sets the value of FilteringIgnoreCase.
        /// </summary>
        [ClientName("filteringIgnoreCase")]
        public Boolean FilteringIgnoreCase { get { return this._filteringIgnoreCase; } set { this._filteringIgnoreCase = value; this.MarkDirty("FilteringIgnoreCase"); } }

        /// <summary>
        /// the SortingIgnoreCase property.
        /// </summary>
        private Boolean _sortingIgnoreCase;

        /// <summary>
        /// Gets or sets the value of SortingIgnoreCase.
        /// </summary>
        [ClientName("sortingIgnoreCase")]
        public Boolean SortingIgnoreCase { get { return this._sortingIgnoreCase; } set { this._sortingIgnoreCase = value; this.MarkDirty("SortingIgnoreCase"); } }

        /// <summary>
        /// the Searchable property.
        /// </summary>
        private Boolean _searchable;

        /// <summary>
        /// Gets or sets the value of Searchable.
        /// </summary>
        [ClientName("searchable")]
        public Boolean Searchable { get { return this._searchable; } set { this._searchable = value; this.MarkDirty("Searchable"); } }

        /// <summary>
        /// the DataType property.
        /// </summary>
        private String _dataType;

        /// <summary>
        /// Gets or sets the value of DataType.
        /// </summary>
        [ClientName("dataType")]
        public String DataType { get { return this._dataType; } set { this._dataType = value; this.MarkDirty("DataType"); } }

        /// <summary>
        /// the RowEnd property.
        /// </summary>
        private Double _rowEnd;

        /// <summary>
        /// Gets or sets the value of RowEnd.
        /// </summary>
        [ClientName("rowEnd")]
        public Double RowEnd { get { return this._rowEnd; } set { this._rowEnd = value; this.MarkDirty("RowEnd"); } }

        /// <summary>
        /// the ColEnd property.
        /// </summary>
        private Double _colEnd;

        /// <summary>
        /// Gets or sets the value of ColEnd.
        /// </summary>
        [ClientName("colEnd")]
        public Double ColEnd { get { return this._colEnd; } set { this._colEnd = value; this.MarkDirty("ColEnd"); } }

        /// <summary>
        /// the RowStart property.
        /// </summary>
        private Double _rowStart;

        /// <summary>
        /// Gets or sets the value of RowStart.
        /// </summary>
        [ClientName("rowStart")]
        public Double RowStart { get { return this._rowStart; } set { this._rowStart = value; this.MarkDirty("RowStart"); } }

        /// <summary>
        /// the ColStart property.
        /// </summary>
        private Double _colStart;

        /// <summary>
        /// Gets or sets the value of ColStart.
        /// </summary>
        [ClientName("colStart")]
        public Double ColStart { get { return this._colStart; } set { this._colStart = value; this.MarkDirty("ColStart"); } }

        /// <summary>
        /// the AdditionalTemplateContext property.
        /// </summary>
        private Object _additionalTemplateContext;

        /// <summary>
        /// Gets or sets the value of AdditionalTemplateContext.
        /// </summary>
        [ClientName("additionalTemplateContext")]
        public Object AdditionalTemplateContext { get { return this._additionalTemplateContext; } set { this._additionalTemplateContext = value; this.MarkDirty("AdditionalTemplateContext"); } }

        /// <summary>
        /// the MinWidth property.
        /// </summary>
        private String _minWidth;

        /// <summary>
        /// Gets or sets the value of MinWidth.
        /// </summary>
        [ClientName("minWidth")]
        public String MinWidth { get { return this._minWidth; } set { this._minWidth = value; this.MarkDirty("MinWidth"); } }

        /// <summary>
        /// the Pinned property.
        /// </summary>
        private Boolean _pinned;

        /// <summary>
        /// Gets or sets the value of Pinned.
        /// </summary>
        [ClientName("pinned")]
        public Boolean Pinned { get { return this._pinned; } set { this._pinned = value; this.MarkDirty("Pinned"); } }

        /// <summary>
        /// the Summaries property.
        /// </summary>
        private Object _summaries;

        /// <summary>
        /// Gets or sets the value of Summaries.
        /// </summary>
        [ClientName("summaries")]
        public Object Summaries { get { return this._summaries; } set { this._summaries = value; this.MarkDirty("Summaries"); } }

        /// <summary>
        /// the Filters property.
        /// </summary>
        private WebFilteringOperandDescription _filters;

        /// <summary>
        /// Gets or sets the value of Filters.
        /// </summary>
        [ClientName("filters")]
        public WebFilteringOperandDescription Filters { get { return this._filters; } set { this._filters = value; this.MarkDirty("Filters"); } }

        /// <summary>
        /// the SortStrategy property.
        /// </summary>
        private WebSortingStrategyDescription _sortStrategy;

        /// <summary>
        /// Gets or sets the value of SortStrategy.
        /// </summary>
        [ClientName("sortStrategy")]
        public WebSortingStrategyDescription SortStrategy { get { return this._sortStrategy; } set { this._sortStrategy = value; this.MarkDirty("SortStrategy"); } }

        /// <summary>
        /// the SummaryTemplateRef property.
        /// </summary>
        private String _summaryTemplateRef;

        /// <summary>
        /// Gets or sets the value of SummaryTemplateRef.
        /// </summary>
        [ClientName("summaryTemplateRef")]
        public String SummaryTemplateRef { get { return this._summaryTemplateRef; } set { this._summaryTemplateRef = value; this.MarkDirty("SummaryTemplateRef"); } }

        /// <summary>
        /// the BodyTemplateRef property.
        /// </summary>
        private String _bodyTemplateRef;

        /// <summary>
        /// Gets or sets the value of BodyTemplateRef.
        /// </summary>
        [ClientName("bodyTemplateRef")]
        public String BodyTemplateRef { get { return this._bodyTemplateRef; } set { this._bodyTemplateRef = value; this.MarkDirty("BodyTemplateRef"); } }

        /// <summary>
        /// the HeaderTemplateRef property.
        /// </summary>
        private String _headerTemplateRef;

        /// <summary>
        /// Gets or sets the value of HeaderTemplateRef.
        /// </summary>
        [ClientName("headerTemplateRef")]
        public String HeaderTemplateRef { get { return this._headerTemplateRef; } set { this._headerTemplateRef = value; this.MarkDirty("HeaderTemplateRef"); } }

        /// <summary>
        /// the InlineEditorTemplateRef property.
        /// </summary>
        private String _inlineEditorTemplateRef;

        /// <summary>
        /// Gets or sets the value of InlineEditorTemplateRef.
        /// </summary>
        [ClientName("inlineEditorTemplateRef")]
        public String InlineEditorTemplateRef { get { return this._inlineEditorTemplateRef; } set { this._inlineEditorTemplateRef = value; this.MarkDirty("InlineEditorTemplateRef"); } }

        /// <summary>
        /// the ErrorTemplateRef property.
        /// </summary>
        private String _errorTemplateRef;

        /// <summary>
        /// Gets or sets the value of ErrorTemplateRef.
        /// </summary>
        [ClientName("errorTemplateRef")]
        public String ErrorTemplateRef { get { return this._errorTemplateRef; } set { this._errorTemplateRef = value; this.MarkDirty("ErrorTemplateRef"); } }

        /// <summary>
        /// the FilterCellTemplateRef property.
        /// </summary>
        private String _filterCellTemplateRef;

        /// <summary>
        /// Gets or sets the value of FilterCellTemplateRef.
        /// </summary>
        [ClientName("filterCellTemplateRef")]
        public String FilterCellTemplateRef { get { return this._filterCellTemplateRef; } set { this._filterCellTemplateRef = value; this.MarkDirty("FilterCellTemplateRef"); } }

        /// <summary>
        /// the VisibleWhenCollapsed property.
        /// </summary>
        private Boolean _visibleWhenCollapsed;

        /// <summary>
        /// Gets or sets the value of VisibleWhenCollapsed.
        /// </summary>
        [ClientName("visibleWhenCollapsed")]
        public Boolean VisibleWhenCollapsed { get { return this._visibleWhenCollapsed; } set { this._visibleWhenCollapsed = value; this.MarkDirty("VisibleWhenCollapsed"); } }

        /// <summary>
        /// the PipeArgs property.
        /// </summary>
        private WebColumnPipeArgsDescription _pipeArgs;

        /// <summary>
        /// Gets or sets the value of PipeArgs.
        /// </summary>
        [ClientName("pipeArgs")]
        public WebColumnPipeArgsDescription PipeArgs { get { return this._pipeArgs; } set { this._pipeArgs = value; this.MarkDirty("PipeArgs"); } }

        /// <summary>
        /// the ParentColumn property.
        /// </summary>
        private Object _parentColumn;

        /// <summary>
        /// Gets or sets the value of ParentColumn.
        /// </summary>
        [ClientName("parentColumn")]
        public Object ParentColumn { get { return this._parentColumn; } set { this._parentColumn = value; this.MarkDirty("ParentColumn"); } }

        /// <summary>
        /// the Name property.
        /// </summary>
        private String _name;

        /// <summary>
        /// Gets or sets the value of Name.
        /// </summary>
        [ClientName("name")]
        public String Name { get { return this._name; } set { this._name = value; this.MarkDirty("Name"); } }

        /// <summary>
        /// the FormatterRef property.
        /// </summary>
        private String _formatter;

        /// <summary>
        /// Gets or sets the value of FormatterRef.
        /// </summary>
        [NativeProperty()]
        [ClientName("formatterRef")]
        public String FormatterRef { get { return this._formatter; } set { this._formatter = value; this.MarkDirty("FormatterRef"); } }

        /// <summary>
        /// the SummaryFormatterRef property.
        /// </summary>
        private String _summaryFormatter;

        /// <summary>
        /// Gets or sets the value of SummaryFormatterRef.
        /// </summary>
        [NativeProperty()]
        [ClientName("summaryFormatterRef")]
        public String SummaryFormatterRef { get { return this._summaryFormatter; } set { this._summaryFormatter = value; this.MarkDirty("SummaryFormatterRef"); } }
    }
}
