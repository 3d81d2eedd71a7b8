/*
 * Builds the property-type map that describes CellInfo and hands it to a TypeDescriptionContext.
 * Register first calls EnsureMetadata. On first use, EnsureMetadata fills the static dictionary
 * through FillMetadata. Unless the context already reports the map through HasMetadata, it then
 * calls MarkSeen on it. Register then passes the same dictionary instance to context.Register
 * under the name "CellInfo". Every call, for any context, passes that one instance.
 */
namespace Infragistics.Win.Description {
    /// <summary>
    /// This specialization for the type description context takes care of the description for the CellInfo.
    /// </summary>
    public class CellInfoDescriptionMetadata
    {
        /// <summary>
        /// Null until the first EnsureMetadata call. After that it holds the filled map, and
        /// FillMetadata is never run again because the null check no longer passes.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        /// <summary>
        /// Must run before context.Register reads _metadata. When HasMetadata reports the map, only
        /// MarkSeen is skipped. Register still goes on to call context.Register, so the early
        /// return does not stop registration.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Writes one entry per CellInfo property. The key is the property name and the value is a
        /// type string such as "Boolean", "String", "Brush", "Number:int" or "Number:double", where
        /// the part after the colon picks the numeric kind. Indexer assignment overwrites an
        /// existing key instead of throwing, so the method can run on a dictionary that already
        /// holds entries. Other metadata classes use that to start from a base map.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["StyleKey"] = "String";
            metadata["DataRow"] = "Number:int";
            metadata["IsPositionDirty"] = "Boolean";
            metadata["IsSizeDirty"] = "Boolean";
            metadata["IsContentDirty"] = "Boolean";
            metadata["IsBorderDirty"] = "Boolean";
            metadata["IsLayerDirty"] = "Boolean";
            metadata["IsStateDirty"] = "Boolean";
            metadata["IsDataDirty"] = "Boolean";
            metadata["IsPlaceholdContentNeeded"] = "Boolean";
            metadata["ActionManager"] = "ExportedType";
            metadata["IsHitTestVisible"] = "Boolean";
            metadata["IsRowPinned"] = "Boolean";
            metadata["IsRowSticky"] = "Boolean";
            metadata["IsLastStickyRow"] = "Boolean";
            metadata["IsFilterRow"] = "Boolean";
            metadata["Indent"] = "Number:int";
            // A value with a parenthesized prefix lists comma-separated pairs of a prefix and a
            // member name before the type. Here both the w and wf pairs name RowItem, and the type
            // after the parenthesis is DataRef.
            metadata["RowItemRef"] = "(w:RowItem,wf:RowItem)DataRef";
            metadata["X"] = "Number:double";
            metadata["Y"] = "Number:double";
            metadata["SnappedX"] = "Number:int";
            metadata["SnappedY"] = "Number:int";
            metadata["EditOpacity"] = "Number:double";
            metadata["ContentOpacity"] = "Number:double";
            metadata["ActualContentOpacity"] = "Number:double";
            metadata["Opacity"] = "Number:double";
            metadata["ActualOpacity"] = "Number:double";
            metadata["Height"] = "Number:int";
            metadata["Width"] = "Number:int";
            metadata["IsSelected"] = "Boolean";
            metadata["SelectedStatus"] = "Number:double";
            metadata["ActivationStatus"] = "Number:double";
            metadata["HoverStatus"] = "Number:double";
            metadata["IsHoverable"] = "Boolean";
            // Enum-like properties take two entries. One is the value ExportedType:string followed
            // by the type name. The other is a matching "@names" key whose value lists the allowed
            // names separated by semicolons, five of them for HorizontalAlignment.
            metadata["HorizontalAlignment"] = "ExportedType:string:CellContentHorizontalAlignment";
            metadata["HorizontalAlignment@names"] = "Left;Center;Right;Stretch;Auto";
            metadata["VerticalAlignment"] = "ExportedType:string:CellContentVerticalAlignment";
            metadata["VerticalAlignment@names"] = "Top;Center;Bottom;Stretch;Auto";
            metadata["Background"] = "Brush";
            metadata["Border"] = "Brush";
            metadata["ActualBackground"] = "Brush";
            metadata["ActualBorder"] = "Brush";
            metadata["ActivationBorder"] = "Brush";
            metadata["ErrorBorder"] = "Brush";
            metadata["SelectedBackground"] = "Brush";
            metadata["HoverBackground"] = "Brush";
            metadata["HoverTextColor"] = "Brush";
            metadata["SortIndicatorColor"] = "Brush";
            metadata["StickyRowBackground"] = "Brush";
            metadata["PinnedRowBackground"] = "Brush";
            metadata["LastStickyRowBackground"] = "Brush";
            metadata["FilterRowBackground"] = "Brush";
            metadata["PinnedRowOpacity"] = "Number:double";
            metadata["OriginalValueRef"] = "(w:OriginalValue,wf:OriginalValue)DataRef";
            metadata["RenderValue"] = "String";
            metadata["TextColor"] = "Brush";
            metadata["ActualTextColor"] = "Brush";
            metadata["DeletedTextColor"] = "Brush";
            // Font entries add xam and web pairs. A slash after a member name adds a second name,
            // for example FontFamilyTransform after w:FontFamily, and font/FontFamilyTransform for
            // web.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:font/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:font/FontSizeTransform)Number:double";
            // FontStyle and FontWeight point their xam and wf pairs at FontFamily rather than at a
            // FontStyle or FontWeight member, each with its own transform after the slash. The
            // Actual and Edit font groups follow the same layout.
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:font/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:font/FontWeightTransform)String";
            metadata["ActualFontFamily"] = "(w:ActualFontFamily/FontFamilyTransform,xam:ActualFontFamily,wf:ActualFontFamily,web:actualFont/FontFamilyTransform)String";
            metadata["ActualFontSize"] = "(w:ActualFontSize,xam:ActualFontSize,wf:ActualFontSize,web:actualFont/FontSizeTransform)Number:double";
            metadata["ActualFontStyle"] = "(w:ActualFontStyle/FontStyleTransform,xam:ActualFontFamily/FontStyleTransform,wf:ActualFontFamily/FontStyleTransform,web:actualFont/FontStyleTransform)String";
            metadata["ActualFontWeight"] = "(w:ActualFontWeight/FontWeightTransform,xam:ActualFontFamily/FontWeightTransform,wf:ActualFontFamily/FontWeightTransform,web:actualFont/FontWeightTransform)String";
            metadata["LineBreakMode"] = "ExportedType:string:TextCellLineBreakMode";
            metadata["LineBreakMode@names"] = "Ellipsis;NoWrap;WordWrap;CharacterWrap";
            metadata["VirtualizationPercentage"] = "Number:double";
            // Padding and border widths are all Number:int, while the position, opacity and status
            // values above use Number:double.
            metadata["PaddingLeft"] = "Number:int";
            metadata["PaddingTop"] = "Number:int";
            metadata["PaddingRight"] = "Number:int";
            metadata["PaddingBottom"] = "Number:int";
            metadata["ActualPaddingLeft"] = "Number:int";
            metadata["ActualPaddingTop"] = "Number:int";
            metadata["ActualPaddingRight"] = "Number:int";
            metadata["ActualPaddingBottom"] = "Number:int";
            metadata["BorderLeftWidth"] = "Number:int";
            metadata["BorderTopWidth"] = "Number:int";
            metadata["BorderRightWidth"] = "Number:int";
            metadata["BorderBottomWidth"] = "Number:int";
            metadata["ActivationBorderLeftWidth"] = "Number:int";
            metadata["ActivationBorderTopWidth"] = "Number:int";
            metadata["ActivationBorderRightWidth"] = "Number:int";
            metadata["ActivationBorderBottomWidth"] = "Number:int";
            metadata["ErrorBorderLeftWidth"] = "Number:int";
            metadata["ErrorBorderTopWidth"] = "Number:int";
            metadata["ErrorBorderRightWidth"] = "Number:int";
            metadata["ErrorBorderBottomWidth"] = "Number:int";
            metadata["ActualBorderLeftWidth"] = "Number:int";
            metadata["ActualBorderTopWidth"] = "Number:int";
            metadata["ActualBorderRightWidth"] = "Number:int";
            metadata["ActualBorderBottomWidth"] = "Number:int";
            // SortDirection and Pinned each allow three names, both starting with None.
            metadata["SortDirection"] = "ExportedType:string:ColumnSortDirection";
            metadata["SortDirection@names"] = "None;Ascending;Descending";
            metadata["IsExpanded"] = "Boolean";
            metadata["IsCollapsable"] = "Boolean";
            metadata["Pinned"] = "ExportedType:string:PinnedPositions";
            metadata["Pinned@names"] = "None;Left;Right";
            metadata["EditFontFamily"] = "(w:EditFontFamily/FontFamilyTransform,xam:EditFontFamily,wf:EditFontFamily,web:editFont/FontFamilyTransform)String";
            metadata["EditFontSize"] = "(w:EditFontSize,xam:EditFontSize,wf:EditFontSize,web:editFont/FontSizeTransform)Number:double";
            metadata["EditFontStyle"] = "(w:EditFontStyle/FontStyleTransform,xam:EditFontFamily/FontStyleTransform,wf:EditFontFamily/FontStyleTransform,web:editFont/FontStyleTransform)String";
            metadata["EditFontWeight"] = "(w:EditFontWeight/FontWeightTransform,xam:EditFontFamily/FontWeightTransform,wf:EditFontFamily/FontWeightTransform,web:editFont/FontWeightTransform)String";
            metadata["IsEdited"] = "Boolean";
            metadata["IsDeleted"] = "Boolean";
            metadata["EditError"] = "String";
            metadata["IsInEditMode"] = "Boolean";
            metadata["EditID"] = "Number:int";
        }

        /// <summary>
        /// EnsureMetadata must come first, since on a first call _metadata is still null. As with
        /// the abstract ColorScale and ColumnFilterCondition maps, no description constructor is
        /// registered here. The context gets type information for CellInfo but no factory for it
        /// from this class.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
        
            // "CellInfo" is the type key. The dictionary passed is the shared static one, not a
            // copy made here.
            context.Register("CellInfo", _metadata);
        }
    }
}
