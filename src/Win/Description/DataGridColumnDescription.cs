/*
 * Holds the settings of one grid column as plain backing fields, one per public property, with no
 * logic beyond storing values. Each setter writes its field and then calls the inherited MarkDirty
 * with the C# property name, while the ClientName attribute pairs the property with a camel-case
 * name such as "paddingLeft". No setter validates, clamps or compares against the old value. Many
 * settings come as a requested value and an Actual counterpart, and the two are stored as separate
 * fields with nothing here linking them. The class is abstract, so only a subclass instance can
 * carry these values.
 */
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
        public abstract class DataGridColumnDescription : DefinitionBaseDescription
    {
        /// <summary>
        /// Constant tag returned for every instance unless a subclass overrides it again; it is the
        /// same text as the static alias string at the end of the class.
        /// </summary>
        public override string Type { get { return "DataGridColumn"; } }
        /// <summary>
        /// Does no work, so every backing field starts at its C# default. Int and double settings
        /// start at 0, bools at false, and strings, arrays and nested descriptions at null. A new
        /// column therefore reads PaddingLeft 0, IsHidden false and Width null until a setter runs.
        /// </summary>
        public DataGridColumnDescription()  
        {
        }
    
        /// <summary>
        /// Left padding is a plain int with no range check, so negative numbers are stored exactly
        /// as given.
        /// </summary>
        int _paddingLeft;
        [ClientName("paddingLeft")]
        public int PaddingLeft
        {
            get
            {
                 return _paddingLeft ;
                }
            set
            { 
                // The field is written before MarkDirty is called, so anything reached from
                // MarkDirty that reads PaddingLeft sees the new value. There is no equality check:
                // assigning 5 when the field already holds 5 still calls MarkDirty.
                _paddingLeft = value;
                // MarkDirty receives the C# name "PaddingLeft", not the client name "paddingLeft".
                // Every setter in this class follows that pattern, so when renaming a property,
                // change this string together with the property name.
                MarkDirty("PaddingLeft");
            }
        }

        /// <summary>
        /// Top, right and bottom padding repeat the PaddingLeft pattern, and each side is its own
        /// field. Setting PaddingTop to 4 leaves the other three sides at whatever they held, 0 on
        /// a new instance.
        /// </summary>
        int _paddingTop;
        [ClientName("paddingTop")]
        public int PaddingTop
        {
            get
            {
                 return _paddingTop ;
                }
            set
            { 
                _paddingTop = value;
                MarkDirty("PaddingTop");
            }
        }

        int _paddingRight;
        [ClientName("paddingRight")]
        public int PaddingRight
        {
            get
            {
                 return _paddingRight ;
                }
            set
            { 
                _paddingRight = value;
                MarkDirty("PaddingRight");
            }
        }

        int _paddingBottom;
        [ClientName("paddingBottom")]
        public int PaddingBottom
        {
            get
            {
                 return _paddingBottom ;
                }
            set
            { 
                _paddingBottom = value;
                MarkDirty("PaddingBottom");
            }
        }

        /// <summary>
        /// Name, Field and HeaderText are independent strings. Nothing in this class derives one
        /// from another, so a null Field does not fall back to Name.
        /// </summary>
        string _name;
        [ClientName("name")]
        public string Name
        {
            get
            {
                 return _name ;
                }
            set
            { 
                _name = value;
                MarkDirty("Name");
            }
        }

        string _field;
        [ClientName("field")]
        public string Field
        {
            get
            {
                 return _field ;
                }
            set
            { 
                _field = value;
                MarkDirty("Field");
            }
        }

        string _headerText;
        [ClientName("headerText")]
        public string HeaderText
        {
            get
            {
                 return _headerText ;
                }
            set
            { 
                _headerText = value;
                MarkDirty("HeaderText");
            }
        }

        /// <summary>
        /// Stored separately from HeaderText, and writing HeaderText does not touch this field. A
        /// caller that wants the two to agree must set both.
        /// </summary>
        string _actualHeaderText;
        [ClientName("actualHeaderText")]
        public string ActualHeaderText
        {
            get
            {
                 return _actualHeaderText ;
                }
            set
            { 
                _actualHeaderText = value;
                MarkDirty("ActualHeaderText");
            }
        }

        /// <summary>
        /// Colors are kept as raw strings with no parsing or format check. Any text, including an
        /// empty string or null, is stored as given.
        /// </summary>
        string _selectedBackground;
        [ClientName("selectedBackground")]
        public string SelectedBackground
        {
            get
            {
                 return _selectedBackground ;
                }
            set
            { 
                _selectedBackground = value;
                MarkDirty("SelectedBackground");
            }
        }

        /// <summary>
        /// The Actual value sits in its own field beside SelectedBackground. Each of the two calls
        /// MarkDirty only with its own property name.
        /// </summary>
        string _actualSelectedBackground;
        [ClientName("actualSelectedBackground")]
        public string ActualSelectedBackground
        {
            get
            {
                 return _actualSelectedBackground ;
                }
            set
            { 
                _actualSelectedBackground = value;
                MarkDirty("ActualSelectedBackground");
            }
        }

        /// <summary>
        /// The Actual counterpart of this property is named ActualHoverBackground, without "Row",
        /// and its client name "actualHoverBackground" uses the same spelling. Search for that name
        /// when changing the pair.
        /// </summary>
        string _rowHoverBackground;
        [ClientName("rowHoverBackground")]
        public string RowHoverBackground
        {
            get
            {
                 return _rowHoverBackground ;
                }
            set
            { 
                _rowHoverBackground = value;
                MarkDirty("RowHoverBackground");
            }
        }

        /// <summary>
        /// Independent of RowHoverBackground. Setting one leaves the other's field unchanged.
        /// </summary>
        string _actualHoverBackground;
        [ClientName("actualHoverBackground")]
        public string ActualHoverBackground
        {
            get
            {
                 return _actualHoverBackground ;
                }
            set
            { 
                _actualHoverBackground = value;
                MarkDirty("ActualHoverBackground");
            }
        }

        /// <summary>
        /// Text color for hovered rows, again a raw string with an Actual twin stored separately
        /// just below.
        /// </summary>
        string _rowHoverTextColor;
        [ClientName("rowHoverTextColor")]
        public string RowHoverTextColor
        {
            get
            {
                 return _rowHoverTextColor ;
                }
            set
            { 
                _rowHoverTextColor = value;
                MarkDirty("RowHoverTextColor");
            }
        }

        string _actualRowHoverTextColor;
        [ClientName("actualRowHoverTextColor")]
        public string ActualRowHoverTextColor
        {
            get
            {
                 return _actualRowHoverTextColor ;
                }
            set
            { 
                _actualRowHoverTextColor = value;
                MarkDirty("ActualRowHoverTextColor");
            }
        }

        /// <summary>
        /// Holds a reference to a nested description object. Changing that object's own properties
        /// later does not pass through this setter, so MarkDirty("AnimationSettings") is called
        /// only when this property itself is assigned.
        /// </summary>
        GridColumnAnimationSettingsDescription _animationSettings;
        [ClientName("animationSettings")]
        public GridColumnAnimationSettingsDescription AnimationSettings
        {
            get
            {
                 return _animationSettings ;
                }
            set
            { 
                _animationSettings = value;
                MarkDirty("AnimationSettings");
            }
        }

        /// <summary>
        /// Width is a nested object, while MinWidth below is a plain double, and nothing here
        /// compares them. Replacing the Width object calls MarkDirty("Width"), but editing the
        /// existing object's members does not.
        /// </summary>
        ColumnWidthDescription _width;
        [ClientName("width")]
        public ColumnWidthDescription Width
        {
            get
            {
                 return _width ;
                }
            set
            { 
                _width = value;
                MarkDirty("Width");
            }
        }

        /// <summary>
        /// Accepts any double with no clamping, including negative values, NaN and infinity.
        /// </summary>
        double _minWidth;
        [ClientName("minWidth")]
        public double MinWidth
        {
            get
            {
                 return _minWidth ;
                }
            set
            { 
                _minWidth = value;
                MarkDirty("MinWidth");
            }
        }

        /// <summary>
        /// IsFromMarkup and IsAutoGenerated are two unrelated flags, both false on a new instance.
        /// Nothing stops both from being true at once.
        /// </summary>
        bool _isFromMarkup;
        [ClientName("isFromMarkup")]
        public bool IsFromMarkup
        {
            get
            {
                 return _isFromMarkup ;
                }
            set
            { 
                _isFromMarkup = value;
                MarkDirty("IsFromMarkup");
            }
        }

        bool _isAutoGenerated;
        [ClientName("isAutoGenerated")]
        public bool IsAutoGenerated
        {
            get
            {
                 return _isAutoGenerated ;
                }
            set
            { 
                _isAutoGenerated = value;
                MarkDirty("IsAutoGenerated");
            }
        }

        /// <summary>
        /// Filter and FilterExpression are separate references, and setting one neither clears nor
        /// rebuilds the other. The same holds for FilterComparisonType and FilterOperands further
        /// down, so a description can carry all four at once.
        /// </summary>
        ColumnFilterConditionDescription _filter;
        [ClientName("filter")]
        public ColumnFilterConditionDescription Filter
        {
            get
            {
                 return _filter ;
                }
            set
            { 
                _filter = value;
                MarkDirty("Filter");
            }
        }

        FilterExpressionDescription _filterExpression;
        [ClientName("filterExpression")]
        public FilterExpressionDescription FilterExpression
        {
            get
            {
                 return _filterExpression ;
                }
            set
            { 
                _filterExpression = value;
                MarkDirty("FilterExpression");
            }
        }

        /// <summary>
        /// Nested header description, stored by reference in the same way as AnimationSettings and
        /// Width.
        /// </summary>
        HeaderDescription _header;
        [ClientName("header")]
        public HeaderDescription Header
        {
            get
            {
                 return _header ;
                }
            set
            { 
                _header = value;
                MarkDirty("Header");
            }
        }

        /// <summary>
        /// Because bool fields default to false, a new description reports filtering and resizing
        /// as false until these setters run.
        /// </summary>
        bool _isFilteringEnabled;
        [ClientName("isFilteringEnabled")]
        public bool IsFilteringEnabled
        {
            get
            {
                 return _isFilteringEnabled ;
                }
            set
            { 
                _isFilteringEnabled = value;
                MarkDirty("IsFilteringEnabled");
            }
        }

        bool _isResizingEnabled;
        [ClientName("isResizingEnabled")]
        public bool IsResizingEnabled
        {
            get
            {
                 return _isResizingEnabled ;
                }
            set
            { 
                _isResizingEnabled = value;
                MarkDirty("IsResizingEnabled");
            }
        }

        /// <summary>
        /// IsHidden and ShouldRemoveWhenHidden are stored independently. ShouldRemoveWhenHidden may
        /// be true while IsHidden is false, and this class does not react to either.
        /// </summary>
        bool _isHidden;
        [ClientName("isHidden")]
        public bool IsHidden
        {
            get
            {
                 return _isHidden ;
                }
            set
            { 
                _isHidden = value;
                MarkDirty("IsHidden");
            }
        }

        bool _shouldRemoveWhenHidden;
        [ClientName("shouldRemoveWhenHidden")]
        public bool ShouldRemoveWhenHidden
        {
            get
            {
                 return _shouldRemoveWhenHidden ;
                }
            set
            { 
                _shouldRemoveWhenHidden = value;
                MarkDirty("ShouldRemoveWhenHidden");
            }
        }

        /// <summary>
        /// The sort direction is a free string with no check against a fixed set of words, and it
        /// is null until set.
        /// </summary>
        string _sortDirection;
        [ClientName("sortDirection")]
        public string SortDirection
        {
            get
            {
                 return _sortDirection ;
                }
            set
            { 
                _sortDirection = value;
                MarkDirty("SortDirection");
            }
        }

        /// <summary>
        /// Pinned is also a free string, null on a new instance, with no validation.
        /// </summary>
        string _pinned;
        [ClientName("pinned")]
        public string Pinned
        {
            get
            {
                 return _pinned ;
                }
            set
            { 
                _pinned = value;
                MarkDirty("Pinned");
            }
        }

        /// <summary>
        /// In this pair the Actual property is declared before its requested counterpart. The two
        /// are still separate fields with their own MarkDirty names.
        /// </summary>
        string _actualColumnOptionsIconAlignment;
        [ClientName("actualColumnOptionsIconAlignment")]
        public string ActualColumnOptionsIconAlignment
        {
            get
            {
                 return _actualColumnOptionsIconAlignment ;
                }
            set
            { 
                _actualColumnOptionsIconAlignment = value;
                MarkDirty("ActualColumnOptionsIconAlignment");
            }
        }

        string _columnOptionsIconAlignment;
        [ClientName("columnOptionsIconAlignment")]
        public string ColumnOptionsIconAlignment
        {
            get
            {
                 return _columnOptionsIconAlignment ;
                }
            set
            { 
                _columnOptionsIconAlignment = value;
                MarkDirty("ColumnOptionsIconAlignment");
            }
        }

        /// <summary>
        /// Icon colors repeat the alignment pair: an Actual string and a requested string, each
        /// null until set.
        /// </summary>
        string _actualColumnOptionsIconColor;
        [ClientName("actualColumnOptionsIconColor")]
        public string ActualColumnOptionsIconColor
        {
            get
            {
                 return _actualColumnOptionsIconColor ;
                }
            set
            { 
                _actualColumnOptionsIconColor = value;
                MarkDirty("ActualColumnOptionsIconColor");
            }
        }

        string _columnOptionsIconColor;
        [ClientName("columnOptionsIconColor")]
        public string ColumnOptionsIconColor
        {
            get
            {
                 return _columnOptionsIconColor ;
                }
            set
            { 
                _columnOptionsIconColor = value;
                MarkDirty("ColumnOptionsIconColor");
            }
        }

        /// <summary>
        /// Here the requested behavior is declared first and its Actual twin follows. Neither
        /// setter writes the other.
        /// </summary>
        string _columnOptionsIconBehavior;
        [ClientName("columnOptionsIconBehavior")]
        public string ColumnOptionsIconBehavior
        {
            get
            {
                 return _columnOptionsIconBehavior ;
                }
            set
            { 
                _columnOptionsIconBehavior = value;
                MarkDirty("ColumnOptionsIconBehavior");
            }
        }

        string _actualColumnOptionsIconBehavior;
        [ClientName("actualColumnOptionsIconBehavior")]
        public string ActualColumnOptionsIconBehavior
        {
            get
            {
                 return _actualColumnOptionsIconBehavior ;
                }
            set
            { 
                _actualColumnOptionsIconBehavior = value;
                MarkDirty("ActualColumnOptionsIconBehavior");
            }
        }

        /// <summary>
        /// Each ActualIs... flag and its Is... flag are separate fields that default to false.
        /// Setting IsColumnOptionsEnabled to true leaves ActualIsColumnOptionsEnabled false until
        /// it is set itself.
        /// </summary>
        bool _actualIsColumnOptionsEnabled;
        [ClientName("actualIsColumnOptionsEnabled")]
        public bool ActualIsColumnOptionsEnabled
        {
            get
            {
                 return _actualIsColumnOptionsEnabled ;
                }
            set
            { 
                _actualIsColumnOptionsEnabled = value;
                MarkDirty("ActualIsColumnOptionsEnabled");
            }
        }

        bool _isColumnOptionsEnabled;
        [ClientName("isColumnOptionsEnabled")]
        public bool IsColumnOptionsEnabled
        {
            get
            {
                 return _isColumnOptionsEnabled ;
                }
            set
            { 
                _isColumnOptionsEnabled = value;
                MarkDirty("IsColumnOptionsEnabled");
            }
        }

        /// <summary>
        /// The summaries pair follows the same split: two bools, two MarkDirty names, no link
        /// between them.
        /// </summary>
        bool _actualIsColumnOptionsSummariesEnabled;
        [ClientName("actualIsColumnOptionsSummariesEnabled")]
        public bool ActualIsColumnOptionsSummariesEnabled
        {
            get
            {
                 return _actualIsColumnOptionsSummariesEnabled ;
                }
            set
            { 
                _actualIsColumnOptionsSummariesEnabled = value;
                MarkDirty("ActualIsColumnOptionsSummariesEnabled");
            }
        }

        bool _isColumnOptionsSummariesEnabled;
        [ClientName("isColumnOptionsSummariesEnabled")]
        public bool IsColumnOptionsSummariesEnabled
        {
            get
            {
                 return _isColumnOptionsSummariesEnabled ;
                }
            set
            { 
                _isColumnOptionsSummariesEnabled = value;
                MarkDirty("IsColumnOptionsSummariesEnabled");
            }
        }

        /// <summary>
        /// The grouping pair is the third such split of an Actual flag and a requested flag.
        /// </summary>
        bool _actualIsColumnOptionsGroupingEnabled;
        [ClientName("actualIsColumnOptionsGroupingEnabled")]
        public bool ActualIsColumnOptionsGroupingEnabled
        {
            get
            {
                 return _actualIsColumnOptionsGroupingEnabled ;
                }
            set
            { 
                _actualIsColumnOptionsGroupingEnabled = value;
                MarkDirty("ActualIsColumnOptionsGroupingEnabled");
            }
        }

        bool _isColumnOptionsGroupingEnabled;
        [ClientName("isColumnOptionsGroupingEnabled")]
        public bool IsColumnOptionsGroupingEnabled
        {
            get
            {
                 return _isColumnOptionsGroupingEnabled ;
                }
            set
            { 
                _isColumnOptionsGroupingEnabled = value;
                MarkDirty("IsColumnOptionsGroupingEnabled");
            }
        }

        /// <summary>
        /// A plain flag, false on a new instance, with no Actual counterpart in this class.
        /// </summary>
        bool _isEditable;
        [ClientName("isEditable")]
        public bool IsEditable
        {
            get
            {
                 return _isEditable ;
                }
            set
            { 
                _isEditable = value;
                MarkDirty("IsEditable");
            }
        }

        /// <summary>
        /// The deleted-text color and its Actual twin are raw strings, null until set.
        /// </summary>
        string _deletedTextColor;
        [ClientName("deletedTextColor")]
        public string DeletedTextColor
        {
            get
            {
                 return _deletedTextColor ;
                }
            set
            { 
                _deletedTextColor = value;
                MarkDirty("DeletedTextColor");
            }
        }

        string _actualDeletedTextColor;
        [ClientName("actualDeletedTextColor")]
        public string ActualDeletedTextColor
        {
            get
            {
                 return _actualDeletedTextColor ;
                }
            set
            { 
                _actualDeletedTextColor = value;
                MarkDirty("ActualDeletedTextColor");
            }
        }

        /// <summary>
        /// Opacity is stored as any double with no range check, so 1.5 or -0.2 is kept as is. On a
        /// new instance both EditOpacity and ActualEditOpacity read 0.
        /// </summary>
        double _editOpacity;
        [ClientName("editOpacity")]
        public double EditOpacity
        {
            get
            {
                 return _editOpacity ;
                }
            set
            { 
                _editOpacity = value;
                MarkDirty("EditOpacity");
            }
        }

        double _actualEditOpacity;
        [ClientName("actualEditOpacity")]
        public double ActualEditOpacity
        {
            get
            {
                 return _actualEditOpacity ;
                }
            set
            { 
                _actualEditOpacity = value;
                MarkDirty("ActualEditOpacity");
            }
        }

        /// <summary>
        /// The four edit font properties carry NativeProperty besides ClientName. Their setters
        /// still follow the same store-then-MarkDirty order as the rest.
        /// </summary>
        string _editFontFamily;
        [NativeProperty()]
        [ClientName("editFontFamily")]
        public string EditFontFamily
        {
            get
            {
                 return _editFontFamily ;
                }
            set
            { 
                _editFontFamily = value;
                MarkDirty("EditFontFamily");
            }
        }

        /// <summary>
        /// The font size is a double with no lower bound, and it is 0 on a new instance.
        /// </summary>
        double _editFontSize;
        [NativeProperty()]
        [ClientName("editFontSize")]
        public double EditFontSize
        {
            get
            {
                 return _editFontSize ;
                }
            set
            { 
                _editFontSize = value;
                MarkDirty("EditFontSize");
            }
        }

        /// <summary>
        /// Style and weight are free strings, so a value such as "bold" is not checked against any
        /// list.
        /// </summary>
        string _editFontStyle;
        [NativeProperty()]
        [ClientName("editFontStyle")]
        public string EditFontStyle
        {
            get
            {
                 return _editFontStyle ;
                }
            set
            { 
                _editFontStyle = value;
                MarkDirty("EditFontStyle");
            }
        }

        string _editFontWeight;
        [NativeProperty()]
        [ClientName("editFontWeight")]
        public string EditFontWeight
        {
            get
            {
                 return _editFontWeight ;
                }
            set
            { 
                _editFontWeight = value;
                MarkDirty("EditFontWeight");
            }
        }

        /// <summary>
        /// The merged-cell mode, evaluation criteria and vertical alignment are free strings, each
        /// independent and null until set.
        /// </summary>
        string _mergedCellMode;
        [ClientName("mergedCellMode")]
        public string MergedCellMode
        {
            get
            {
                 return _mergedCellMode ;
                }
            set
            { 
                _mergedCellMode = value;
                MarkDirty("MergedCellMode");
            }
        }

        string _mergedCellEvaluationCriteria;
        [ClientName("mergedCellEvaluationCriteria")]
        public string MergedCellEvaluationCriteria
        {
            get
            {
                 return _mergedCellEvaluationCriteria ;
                }
            set
            { 
                _mergedCellEvaluationCriteria = value;
                MarkDirty("MergedCellEvaluationCriteria");
            }
        }

        string _mergedCellVerticalAlignment;
        [ClientName("mergedCellVerticalAlignment")]
        public string MergedCellVerticalAlignment
        {
            get
            {
                 return _mergedCellVerticalAlignment ;
                }
            set
            { 
                _mergedCellVerticalAlignment = value;
                MarkDirty("MergedCellVerticalAlignment");
            }
        }

        /// <summary>
        /// The merged-cell paddings are separate from PaddingLeft and its siblings. Setting
        /// PaddingLeft to 8 leaves MergedCellPaddingLeft at 0 on a new instance.
        /// </summary>
        int _mergedCellPaddingLeft;
        [ClientName("mergedCellPaddingLeft")]
        public int MergedCellPaddingLeft
        {
            get
            {
                 return _mergedCellPaddingLeft ;
                }
            set
            { 
                _mergedCellPaddingLeft = value;
                MarkDirty("MergedCellPaddingLeft");
            }
        }

        int _mergedCellPaddingTop;
        [ClientName("mergedCellPaddingTop")]
        public int MergedCellPaddingTop
        {
            get
            {
                 return _mergedCellPaddingTop ;
                }
            set
            { 
                _mergedCellPaddingTop = value;
                MarkDirty("MergedCellPaddingTop");
            }
        }

        int _mergedCellPaddingRight;
        [ClientName("mergedCellPaddingRight")]
        public int MergedCellPaddingRight
        {
            get
            {
                 return _mergedCellPaddingRight ;
                }
            set
            { 
                _mergedCellPaddingRight = value;
                MarkDirty("MergedCellPaddingRight");
            }
        }

        int _mergedCellPaddingBottom;
        [ClientName("mergedCellPaddingBottom")]
        public int MergedCellPaddingBottom
        {
            get
            {
                 return _mergedCellPaddingBottom ;
                }
            set
            { 
                _mergedCellPaddingBottom = value;
                MarkDirty("MergedCellPaddingBottom");
            }
        }

        /// <summary>
        /// A free string kept apart from Filter and FilterExpression.
        /// </summary>
        string _filterComparisonType;
        [ClientName("filterComparisonType")]
        public string FilterComparisonType
        {
            get
            {
                 return _filterComparisonType ;
                }
            set
            { 
                _filterComparisonType = value;
                MarkDirty("FilterComparisonType");
            }
        }

        /// <summary>
        /// Only the array reference is stored. Writing an element, as in FilterOperands[0] = x,
        /// changes the shared array without reaching this setter, so MarkDirty("FilterOperands")
        /// runs only when a whole array, or null, is assigned.
        /// </summary>
        FilterOperandDescription[] _filterOperands;
        [ClientName("filterOperands")]
        public FilterOperandDescription[] FilterOperands
        {
            get
            {
                 return _filterOperands ;
                }
            set
            { 
                _filterOperands = value;
                MarkDirty("FilterOperands");
            }
        }

        /// <summary>
        /// The backing field name drops the Ref suffix, while MarkDirty and the client name both
        /// use the Ref form. The value is a plain string, and nothing here checks what it refers
        /// to.
        /// </summary>
        string _ActualHeaderTextChange;
         [NativeProperty()]
        [ClientName("actualHeaderTextChangeRef")]
        public string ActualHeaderTextChangeRef
        {
            get
            {
                return  _ActualHeaderTextChange;
            }
            set
            {
                _ActualHeaderTextChange = value;
                MarkDirty("ActualHeaderTextChangeRef");
            }
        }

        
        /// <summary>
        /// Both fields are static, so all instances share them. The alias holds the same text that
        /// Type returns.
        /// </summary>
        [DontObfuscateAttribute()]
        static bool __canMarshalByValue = true;
        [DontObfuscateAttribute()]
        static string __marshalByValueAlias = "DataGridColumn";
    }
}
