/*
 * Builds the property metadata that describes the data grid to a TypeDescriptionContext, as one
 * static dictionary that maps property names to encoded type strings. Register is the entry point
 * and calls EnsureMetadata first. On its first call, EnsureMetadata fills the dictionary through
 * FillMetadata, which finishes by calling RegisterOtherMetadata. Then, once per context,
 * EnsureMetadata registers every dependent description type with that context. Register then binds
 * the name "DataGrid" to a factory for DataGridDescription and to the shared dictionary. The
 * dictionary is shared by all contexts, while the check that stops repeat work is kept per
 * context.
 */
using System;

namespace Infragistics.Win.Description
{
  /// <summary>
  /// Has only static members, so no instance is ever needed and all state lives in the one static
  /// dictionary.
  /// </summary>
  public class DataGridDescriptionMetadata
  {
		                
      private static System.Collections.Generic.Dictionary<string, string> _metadata;
		
      /// <summary>
      /// Writes the grid-level entries after all the entries in FillMetadata. Assignment through
      /// the dictionary indexer overwrites an existing key rather than throwing as Add would, so a
      /// key set here replaces any earlier value for the same key.
      /// </summary>
      private static void RegisterOtherMetadata( System.Collections.Generic.Dictionary<string, string> metadata )
      {
        // Data grid
        metadata["_qualifiedName"] = "String:Infragistics.Win.UltraDataGridView.UltraDataGrid";
        // A parenthesized prefix lists per-tag mappings, separated by commas, each written as
        // tag:TargetProperty with an optional /Transform suffix. The value type follows the
        // closing parenthesis. Here both the w and xam tags map Width through DimensionTransform,
        // and the value type is String.
        metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
        metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
        // Only the wf tag gets a mapping here, to BackColor through ColorTransform, and no other
        // tag is listed for Background.
        metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        // An entry without a prefix gives only the type name, so these three flags are plain
        // Boolean with no per-tag mapping.
        metadata["IsGroupByAreaVisible"] = "Boolean";
        metadata["IsPagerVisible"] = "Boolean";
        metadata["IsToolbarVisible"] = "Boolean";
      }
		
      /// <summary>
      /// EnsureMetadata must run first because on the first call it is what creates _metadata, and
      /// calling context.Register before it would pass null. The early return inside EnsureMetadata
      /// skips only the dependent types. The constructor and metadata registrations below run on
      /// every call, and both use the same "DataGrid" key.
      /// </summary>
      public static void Register( TypeDescriptionContext context )
      {
        DataGridDescriptionMetadata.EnsureMetadata( context );                
        // The anonymous delegate builds a fresh DataGridDescription each time the context invokes
        // it, rather than handing back one shared object.
        context.RegisterDescriptionConstructor( "DataGrid", delegate() { return new DataGridDescription(); } );
        // Passes the static dictionary itself, so the same instance goes to every context that
        // registers the grid.
        context.Register( "DataGrid", _metadata );
      }
		
      /// <summary>
      /// Registers the description types used as collection items: CellKey for SelectedCells, and
      /// PrimaryKeyValue for SelectedKeys and PinnedKeys. It runs from EnsureMetadata only after
      /// the context has been marked, so any path that leads back into this class stops at the
      /// HasMetadata check.
      /// </summary>
      private static void RegisterOtherTypes( TypeDescriptionContext context )
      {
				
        CellKeyDescriptionMetadata.Register( context );
				
        PrimaryKeyValueDescriptionMetadata.Register( context );
				
      }
		
      /// <summary>
      /// Works in two stages, in this order. First it builds the static dictionary if no call has
      /// built it yet. Then, for a context that has not seen the dictionary, it marks the context
      /// and registers every description type the grid's entries refer to.
      /// </summary>
      private static void EnsureMetadata( TypeDescriptionContext context )
      {
        // A null field means the dictionary has not been built yet. Once it is set, later calls
        // skip straight to the per-context check below.
        if ( _metadata == null )
        {
													
          _metadata = new System.Collections.Generic.Dictionary<string, string>();
          FillMetadata( _metadata ); 
        }
				
        // The check uses this dictionary instance, so it succeeds for any context that was marked
        // earlier. A second Register on the same context, or a call that comes back from a
        // dependent type, returns here without registering the dependents again.
        if ( context.HasMetadata( _metadata ) )
          return;
				
        // mark context to identify infinite recursion
        context.MarkSeen( _metadata );
				
        // The context must be marked before these calls. If a dependent type's registration leads
        // back into Register with the same context, the HasMetadata check then returns at once
        // instead of recursing without end.
        RegisterOtherTypes( context );
				
        // These nine calls, from SectionHeader through PinnedAreaSeparator, register the
        // description types named by the single-name ExportedType entries for the grid's sub-parts
        // in FillMetadata.
        SectionHeaderDescriptionMetadata.Register( context );
				
        SummaryRowRootDescriptionMetadata.Register( context );
				
        SummaryRowSectionDescriptionMetadata.Register( context );
				
        RowSeparatorDescriptionMetadata.Register( context );
				
        HeaderRowSeparatorDescriptionMetadata.Register( context );
				
        HeaderSeparatorDescriptionMetadata.Register( context );
				
        ColumnResizingSeparatorDescriptionMetadata.Register( context );
				
        ColumnMovingSeparatorDescriptionMetadata.Register( context );
				
        PinnedAreaSeparatorDescriptionMetadata.Register( context );
				
        // GridAnimationSettings and GridCellPosition back the AnimationSettings and ActiveCell
        // entries in FillMetadata.
        GridAnimationSettingsDescriptionMetadata.Register( context );
				
        GridCellPositionDescriptionMetadata.Register( context );
				
        // From here to the end, the calls register event-argument description types whose names
        // match the EventRef entries at the end of FillMetadata. For example,
        // GridSortDescriptionsChangedEventArgs matches sortDescriptionsChanged.
        GridFilterExpressionsEventArgsDescriptionMetadata.Register( context );
				
        DataGridCellEventArgsDescriptionMetadata.Register( context );
				
        GridSortDescriptionsChangedEventArgsDescriptionMetadata.Register( context );
				
        GridGroupDescriptionsChangedEventArgsDescriptionMetadata.Register( context );
				
        GridSummaryDescriptionsChangedEventArgsDescriptionMetadata.Register( context );
				
        ColumnHiddenChangedEventArgsDescriptionMetadata.Register( context );
				
        ColumnPinnedChangedEventArgsDescriptionMetadata.Register( context );
				
        GridCellValueChangingEventArgsDescriptionMetadata.Register( context );
				
        GridDataCommittedEventArgsDescriptionMetadata.Register( context );
				
        GridDataCommittingEventArgsDescriptionMetadata.Register( context );
				
        GridSizeChangedEventArgsDescriptionMetadata.Register( context );
				
        GridColumnsChangedEventArgsDescriptionMetadata.Register( context );
				
        GridColumnsAutoGeneratedEventArgsDescriptionMetadata.Register( context );
				
        GridSelectedItemsChangedEventArgsDescriptionMetadata.Register( context );
				
        GridSelectedKeysChangedEventArgsDescriptionMetadata.Register( context );
				
        GridSelectedCellsChangedEventArgsDescriptionMetadata.Register( context );
				
        GridSelectionChangedEventArgsDescriptionMetadata.Register( context );
				
        GridActiveCellChangedEventArgsDescriptionMetadata.Register( context );
				
        GridSelectedCellRangesChangedEventArgsDescriptionMetadata.Register( context );
				
        GridColumnWidthChangedEventArgsDescriptionMetadata.Register( context );
				
        GridCellEditStartedEventArgsDescriptionMetadata.Register( context );
				
        GridCellEditEndedEventArgsDescriptionMetadata.Register( context );
				
        GridRowEditStartedEventArgsDescriptionMetadata.Register( context );
				
        GridRowEditEndedEventArgsDescriptionMetadata.Register( context );
				
        // This is the last dependent registration. Control then returns to Register, which
        // registers the grid's own constructor and metadata.
        GridCustomFilterRequestedEventArgsDescriptionMetadata.Register( context );
				
      }
		
      /// <summary>
      /// Writes every grid property entry into the given dictionary, then calls
      /// RegisterOtherMetadata so that the grid-level entries are written last. Because it is
      /// internal and takes the dictionary as a parameter, any code in the assembly can fill a
      /// dictionary with it; EnsureMetadata passes the static one. Values take a few shapes: a bare
      /// type such as Boolean, Brush, String or Date; Number:int or Number:double; Array:string;
      /// ExportedType forms; Collection forms; and EventRef or DataRef references.
      /// </summary>
      internal static void FillMetadata( System.Collections.Generic.Dictionary<string, string> metadata )
      {						
        // Enum-like properties use two keys. The property key holds ExportedType:string:TypeName,
        // and a companion key with the "@names" suffix lists the allowed names, separated by
        // semicolons. For ColumnResizingMode, splitting on semicolons gives three names: Deferred,
        // Immediate and None.
        metadata["ColumnResizingMode"] = "ExportedType:string:ColumnResizingMode";
        metadata["ColumnResizingMode@names"] = "Deferred;Immediate;None";
				
        metadata["ColumnMovingMode"] = "ExportedType:string:ColumnMovingMode";
        metadata["ColumnMovingMode@names"] = "Deferred;None";
				
        metadata["IsRowHoverEnabled"] = "Boolean";
				
        metadata["RowHoverBackground"] = "Brush";
				
        metadata["RowHoverTextColor"] = "Brush";
				
        metadata["EditRowBorder"] = "Brush";
				
        // The four edit-row border widths are separate double entries. The w tag maps each one
        // onto one side (Bottom, Left, Right or Top) of a single EditRowBorderWidth target, while
        // wf keeps four separate properties.
        metadata["EditRowBorderWidthBottom"] = "(w:EditRowBorderWidth.Bottom,wf:EditRowBorderWidthBottom)Number:double";
				
        metadata["EditRowBorderWidthLeft"] = "(w:EditRowBorderWidth.Left,wf:EditRowBorderWidthLeft)Number:double";
				
        metadata["EditRowBorderWidthRight"] = "(w:EditRowBorderWidth.Right,wf:EditRowBorderWidthRight)Number:double";
				
        metadata["EditRowBorderWidthTop"] = "(w:EditRowBorderWidth.Top,wf:EditRowBorderWidthTop)Number:double";
				
        // ExportedType followed by a single type name, with no string segment and no "@names" key,
        // marks a nested object property. The description type for it, here
        // SectionHeaderDescriptionMetadata, is registered in EnsureMetadata.
        metadata["SectionHeader"] = "ExportedType:SectionHeader";
				
        metadata["SummaryRowRoot"] = "ExportedType:SummaryRowRoot";
				
        metadata["SummaryRowSection"] = "ExportedType:SummaryRowSection";
				
        metadata["RowSeparator"] = "ExportedType:RowSeparator";
				
        metadata["HeaderRowSeparator"] = "ExportedType:HeaderRowSeparator";
				
        metadata["HeaderSeparator"] = "ExportedType:HeaderSeparator";
				
        metadata["ColumnResizingSeparator"] = "ExportedType:ColumnResizingSeparator";
				
        metadata["ColumnMovingSeparator"] = "ExportedType:ColumnMovingSeparator";
				
        metadata["PinnedAreaSeparator"] = "ExportedType:PinnedAreaSeparator";
				
        metadata["AutoGenerateDesiredProperties"] = "Array:string";
				
        metadata["DataSourceDesiredProperties"] = "Array:string";
				
        // Density@names splits into four names, in this order: Auto, Comfortable, Cosy and
        // Compact.
        metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
        metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
				
        // Row and header heights are Number:int, while DefaultColumnMinWidth is Number:double. The
        // segment after Number is the only thing that tells numeric entries apart.
        metadata["ActualRowHeight"] = "Number:int";
				
        metadata["RowHeight"] = "Number:int";
				
        metadata["DefaultColumnMinWidth"] = "Number:double";
				
        metadata["ActualHeaderHeight"] = "Number:int";
				
        metadata["HeaderHeight"] = "Number:int";
				
        // DataSourceRef and DataSource both map to ItemsSource under the w, xam and wf tags. The
        // first is a DataRef to object, and the second is an ExportedType whose type and name are
        // both BaseDataSource. The empty segment between the two colons in DataRef::object also
        // appears in the EventRef entries.
        metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object"; 
		
        metadata["DataSource"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)ExportedType:BaseDataSource:BaseDataSource";
				
        metadata["HeaderClickAction"] = "ExportedType:string:HeaderClickAction";
        metadata["HeaderClickAction@names"] = "SortByOneColumnOnly;SortByMultipleColumns;SortByOneColumnOnlyTriState;SortByMultipleColumnsTriState;None";
				
        metadata["EditMode"] = "ExportedType:string:EditModeType";
        metadata["EditMode@names"] = "None;Cell;CellBatch;Row";
				
        metadata["EditModeClickAction"] = "ExportedType:string:EditModeClickAction";
        metadata["EditModeClickAction@names"] = "None;SingleClick;DoubleClick";
				
        metadata["EditOnKeyPress"] = "Boolean";
				
        metadata["AutoGenerateColumns"] = "Boolean";
				
        metadata["RowSeparatorHeight"] = "Number:int";
				
        metadata["IsPlaceholderRenderingEnabled"] = "Boolean";
				
        // ColumnAddingAnimationMode reuses the ColumnShowingAnimationMode type, and its "@names"
        // list holds the same eleven names as the ColumnShowingAnimationMode entry below. A change
        // to one list should be matched in the other.
        metadata["ColumnAddingAnimationMode"] = "ExportedType:string:ColumnShowingAnimationMode";
        metadata["ColumnAddingAnimationMode@names"] = "Auto;None;SlideFromLeft;SlideFromRight;SlideFromTop;SlideFromBottom;FadeIn;SlideFromLeftAndFadeIn;SlideFromRightAndFadeIn;SlideFromTopAndFadeIn;SlideFromBottomAndFadeIn";
				
        metadata["ColumnPropertyUpdatingAnimationMode"] = "ExportedType:string:ColumnPropertyUpdatingAnimationMode";
        metadata["ColumnPropertyUpdatingAnimationMode@names"] = "Auto;None;Interpolate;InterpolateDeep";
				
        metadata["CellDataLoadedAnimationMode"] = "ExportedType:string:CellDataLoadedAnimationMode";
        metadata["CellDataLoadedAnimationMode@names"] = "Auto;None;CrossFade";
				
        metadata["RowSelectionAnimationMode"] = "ExportedType:string:RowSelectionAnimationMode";
        metadata["RowSelectionAnimationMode@names"] = "Auto;None;ColorBlend";
				
        metadata["RowHoverAnimationMode"] = "ExportedType:string:RowHoverAnimationMode";
        metadata["RowHoverAnimationMode@names"] = "Auto;None;ColorBlend";
				
        metadata["CellSelectionAnimationMode"] = "ExportedType:string:CellSelectionAnimationMode";
        metadata["CellSelectionAnimationMode@names"] = "Auto;None;ColorBlend";
				
        // AnimationSettings points at GridAnimationSettings, which is registered in
        // EnsureMetadata, while the per-feature animation modes around it are plain enum-like
        // entries.
        metadata["AnimationSettings"] = "ExportedType:GridAnimationSettings";
				
        metadata["ColumnResizingAnimationMode"] = "ExportedType:string:ColumnResizingAnimationMode";
        metadata["ColumnResizingAnimationMode@names"] = "Auto;None;Interpolate";
				
        metadata["ColumnShowingAnimationMode"] = "ExportedType:string:ColumnShowingAnimationMode";
        metadata["ColumnShowingAnimationMode@names"] = "Auto;None;SlideFromLeft;SlideFromRight;SlideFromTop;SlideFromBottom;FadeIn;SlideFromLeftAndFadeIn;SlideFromRightAndFadeIn;SlideFromTopAndFadeIn;SlideFromBottomAndFadeIn";
				
        metadata["ColumnMovingAnimationMode"] = "ExportedType:string:ColumnMovingAnimationMode";
        metadata["ColumnMovingAnimationMode@names"] = "Auto;None;SlideOver";
				
        metadata["ColumnHidingAnimationMode"] = "ExportedType:string:ColumnHidingAnimationMode";
        metadata["ColumnHidingAnimationMode@names"] = "Auto;None;SlideToLeft;SlideToRight;SlideToTop;SlideToBottom;FadeOut;SlideToLeftAndFadeOut;SlideToRightAndFadeOut;SlideToTopAndFadeOut;SlideToBottomAndFadeOut";
				
        metadata["ColumnExchangingAnimationMode"] = "ExportedType:string:ColumnExchangingAnimationMode";
        metadata["ColumnExchangingAnimationMode@names"] = "Auto;None;SlideToLeft;SlideToRight;SlideToTop;SlideToBottom;Crossfade;SlideToLeftAndCrossfade;SlideToRightAndCrossfade;SlideToTopAndCrossfade;SlideToBottomAndCrossfade";
				
        // The property key and the exported type name can differ. Here SelectionMode is typed as
        // DataGridSelectionMode, just as EditMode is typed as EditModeType above.
        metadata["SelectionMode"] = "ExportedType:string:DataGridSelectionMode";
        metadata["SelectionMode@names"] = "None;SingleRow;MultipleRow;SingleCell;MultipleCell;RangeCell";
				
        metadata["ActivationMode"] = "ExportedType:string:GridActivationMode";
        metadata["ActivationMode@names"] = "None;Cell";
				
        metadata["SelectionBehavior"] = "ExportedType:string:GridSelectionBehavior";
        metadata["SelectionBehavior@names"] = "Toggle;ModifierBased";
				
        metadata["MouseDragSelectionEnabled"] = "Boolean";
				
        // A Collection entry has three segments after Collection: the item type, the collection
        // type, then the item type again, with Object capitalized in the last segment here.
        // SelectedCells, for example, is a GridSelectedCellsCollection of CellKey, and CellKey's
        // description is registered through RegisterOtherTypes.
        metadata["SelectedItems"] = "Collection:object:GridSelectedItemsCollection:Object";
				
        metadata["SelectedKeys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
				
        metadata["SelectedCells"] = "Collection:CellKey:GridSelectedCellsCollection:CellKey";
				
        metadata["SelectedCellRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
				
        metadata["PinnedItems"] = "Collection:object:GridSelectedItemsCollection:Object";
				
        metadata["PinnedKeys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
				
        metadata["IsColumnOptionsEnabled"] = "Boolean";
				
        metadata["IsGroupRowSticky"] = "Boolean";
				
        metadata["IsHeaderSeparatorVisible"] = "Boolean";
				
        metadata["CellSelectedBackground"] = "Brush";
				
        metadata["SectionHeaderSelectedBackground"] = "Brush";
				
        metadata["SummaryRootBackground"] = "Brush";
				
        metadata["SummarySectionBackground"] = "Brush";
				
        metadata["PinnedRowOpacity"] = "Number:double";
				
        // Each font group has four entries: family, size, style and weight. Under w, each of the
        // four maps to its own property, with a transform on every entry except size. Under the
        // web tag, all four map to one editTextStyle target, each through a different transform.
        // Under xam and wf, style and weight name the EditFontFamily target with
        // FontStyleTransform or FontWeightTransform, while size keeps its own EditFontSize target.
        metadata["EditFontFamily"] = "(w:EditFontFamily/FontFamilyTransform,xam:EditFontFamily,wf:EditFontFamily,web:editTextStyle/FontFamilyTransform)String";
				
        metadata["EditFontSize"] = "(w:EditFontSize,xam:EditFontSize,wf:EditFontSize,web:editTextStyle/FontSizeTransform)Number:double";
				
        metadata["EditFontStyle"] = "(w:EditFontStyle/FontStyleTransform,xam:EditFontFamily/FontStyleTransform,wf:EditFontFamily/FontStyleTransform,web:editTextStyle/FontStyleTransform)String";
				
        metadata["EditFontWeight"] = "(w:EditFontWeight/FontWeightTransform,xam:EditFontFamily/FontWeightTransform,wf:EditFontFamily/FontWeightTransform,web:editTextStyle/FontWeightTransform)String";

			
        metadata["EditOpacity"] = "Number:double";
				
        metadata["DeletedTextColor"] = "Brush";
				
        metadata["StickyRowBackground"] = "Brush";
				
        metadata["PinnedRowBackground"] = "Brush";
				
        metadata["LastStickyRowBackground"] = "Brush";
				
        metadata["ActiveCell"] = "ExportedType:GridCellPosition";
				
        metadata["CellBackground"] = "Brush";
				
        metadata["CellTextColor"] = "Brush";
				
        metadata["HeaderSortIndicatorColor"] = "Brush";
				
        metadata["HeaderSortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
        metadata["HeaderSortIndicatorStyle@names"] = "Default;FadingUpDownArrows;FadingSimpleUpDownArrows;Unset";
				
        // Same four-entry layout as the edit font, with the Cell prefix and cellTextStyle as the
        // web target.
        metadata["CellFontFamily"] = "(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
				
        metadata["CellFontSize"] = "(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
				
        metadata["CellFontStyle"] = "(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
				
        metadata["CellFontWeight"] = "(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";

			
        metadata["SectionHeaderBackground"] = "Brush";
				
        metadata["SectionHeaderTextColor"] = "Brush";
				
        // Same layout again, with the SectionHeader prefix and sectionHeaderTextStyle as the web
        // target.
        metadata["SectionHeaderFontFamily"] = "(w:SectionHeaderFontFamily/FontFamilyTransform,xam:SectionHeaderFontFamily,wf:SectionHeaderFontFamily,web:sectionHeaderTextStyle/FontFamilyTransform)String";
				
        metadata["SectionHeaderFontSize"] = "(w:SectionHeaderFontSize,xam:SectionHeaderFontSize,wf:SectionHeaderFontSize,web:sectionHeaderTextStyle/FontSizeTransform)Number:double";
				
        metadata["SectionHeaderFontStyle"] = "(w:SectionHeaderFontStyle/FontStyleTransform,xam:SectionHeaderFontFamily/FontStyleTransform,wf:SectionHeaderFontFamily/FontStyleTransform,web:sectionHeaderTextStyle/FontStyleTransform)String";
				
        metadata["SectionHeaderFontWeight"] = "(w:SectionHeaderFontWeight/FontWeightTransform,xam:SectionHeaderFontFamily/FontWeightTransform,wf:SectionHeaderFontFamily/FontWeightTransform,web:sectionHeaderTextStyle/FontWeightTransform)String";

			
        // Summary fonts come in four groups: root label, section label, root value and section
        // value. Each group uses the same four-entry layout with its own prefix and its own web
        // text style name.
        metadata["SummaryRootLabelFontFamily"] = "(w:SummaryRootLabelFontFamily/FontFamilyTransform,xam:SummaryRootLabelFontFamily,wf:SummaryRootLabelFontFamily,web:summaryRootLabelTextStyle/FontFamilyTransform)String";
				
        metadata["SummaryRootLabelFontSize"] = "(w:SummaryRootLabelFontSize,xam:SummaryRootLabelFontSize,wf:SummaryRootLabelFontSize,web:summaryRootLabelTextStyle/FontSizeTransform)Number:double";
				
        metadata["SummaryRootLabelFontStyle"] = "(w:SummaryRootLabelFontStyle/FontStyleTransform,xam:SummaryRootLabelFontFamily/FontStyleTransform,wf:SummaryRootLabelFontFamily/FontStyleTransform,web:summaryRootLabelTextStyle/FontStyleTransform)String";
				
        metadata["SummaryRootLabelFontWeight"] = "(w:SummaryRootLabelFontWeight/FontWeightTransform,xam:SummaryRootLabelFontFamily/FontWeightTransform,wf:SummaryRootLabelFontFamily/FontWeightTransform,web:summaryRootLabelTextStyle/FontWeightTransform)String";

			
        metadata["SummarySectionLabelFontFamily"] = "(w:SummarySectionLabelFontFamily/FontFamilyTransform,xam:SummarySectionLabelFontFamily,wf:SummarySectionLabelFontFamily,web:summarySectionLabelTextStyle/FontFamilyTransform)String";
				
        metadata["SummarySectionLabelFontSize"] = "(w:SummarySectionLabelFontSize,xam:SummarySectionLabelFontSize,wf:SummarySectionLabelFontSize,web:summarySectionLabelTextStyle/FontSizeTransform)Number:double";
				
        metadata["SummarySectionLabelFontStyle"] = "(w:SummarySectionLabelFontStyle/FontStyleTransform,xam:SummarySectionLabelFontFamily/FontStyleTransform,wf:SummarySectionLabelFontFamily/FontStyleTransform,web:summarySectionLabelTextStyle/FontStyleTransform)String";
				
        metadata["SummarySectionLabelFontWeight"] = "(w:SummarySectionLabelFontWeight/FontWeightTransform,xam:SummarySectionLabelFontFamily/FontWeightTransform,wf:SummarySectionLabelFontFamily/FontWeightTransform,web:summarySectionLabelTextStyle/FontWeightTransform)String";

			
        metadata["SummaryRootValueTextColor"] = "Brush";
				
        metadata["SummaryRootValueFontFamily"] = "(w:SummaryRootValueFontFamily/FontFamilyTransform,xam:SummaryRootValueFontFamily,wf:SummaryRootValueFontFamily,web:summaryRootValueTextStyle/FontFamilyTransform)String";
				
        metadata["SummaryRootValueFontSize"] = "(w:SummaryRootValueFontSize,xam:SummaryRootValueFontSize,wf:SummaryRootValueFontSize,web:summaryRootValueTextStyle/FontSizeTransform)Number:double";
				
        metadata["SummaryRootValueFontStyle"] = "(w:SummaryRootValueFontStyle/FontStyleTransform,xam:SummaryRootValueFontFamily/FontStyleTransform,wf:SummaryRootValueFontFamily/FontStyleTransform,web:summaryRootValueTextStyle/FontStyleTransform)String";
				
        metadata["SummaryRootValueFontWeight"] = "(w:SummaryRootValueFontWeight/FontWeightTransform,xam:SummaryRootValueFontFamily/FontWeightTransform,wf:SummaryRootValueFontFamily/FontWeightTransform,web:summaryRootValueTextStyle/FontWeightTransform)String";

			
        metadata["SummarySectionValueFontFamily"] = "(w:SummarySectionValueFontFamily/FontFamilyTransform,xam:SummarySectionValueFontFamily,wf:SummarySectionValueFontFamily,web:summarySectionValueTextStyle/FontFamilyTransform)String";
				
        metadata["SummarySectionValueFontSize"] = "(w:SummarySectionValueFontSize,xam:SummarySectionValueFontSize,wf:SummarySectionValueFontSize,web:summarySectionValueTextStyle/FontSizeTransform)Number:double";
				
        metadata["SummarySectionValueFontStyle"] = "(w:SummarySectionValueFontStyle/FontStyleTransform,xam:SummarySectionValueFontFamily/FontStyleTransform,wf:SummarySectionValueFontFamily/FontStyleTransform,web:summarySectionValueTextStyle/FontStyleTransform)String";
				
        metadata["SummarySectionValueFontWeight"] = "(w:SummarySectionValueFontWeight/FontWeightTransform,xam:SummarySectionValueFontFamily/FontWeightTransform,wf:SummarySectionValueFontFamily/FontWeightTransform,web:summarySectionValueTextStyle/FontWeightTransform)String";

			
        metadata["SummarySectionValueTextColor"] = "Brush";
				
        metadata["SummaryRootLabelTextColor"] = "Brush";
				
        metadata["SummarySectionLabelTextColor"] = "Brush";
				
        metadata["SummaryRootSelectedBackground"] = "Brush";
				
        metadata["SummarySectionSelectedBackground"] = "Brush";
				
        metadata["PinnedAreaSeparatorWidth"] = "Number:int";
				
        metadata["HeaderSeparatorWidth"] = "Number:int";
				
        metadata["HeaderSeparatorBackground"] = "Brush";
				
        metadata["HeaderBackground"] = "Brush";
				
        metadata["HeaderTextColor"] = "Brush";
				
        // The header font group repeats the layout once more, with headerTextStyle as the web
        // target.
        metadata["HeaderFontFamily"] = "(w:HeaderFontFamily/FontFamilyTransform,xam:HeaderFontFamily,wf:HeaderFontFamily,web:headerTextStyle/FontFamilyTransform)String";
				
        metadata["HeaderFontSize"] = "(w:HeaderFontSize,xam:HeaderFontSize,wf:HeaderFontSize,web:headerTextStyle/FontSizeTransform)Number:double";
				
        metadata["HeaderFontStyle"] = "(w:HeaderFontStyle/FontStyleTransform,xam:HeaderFontFamily/FontStyleTransform,wf:HeaderFontFamily/FontStyleTransform,web:headerTextStyle/FontStyleTransform)String";
				
        metadata["HeaderFontWeight"] = "(w:HeaderFontWeight/FontWeightTransform,xam:HeaderFontFamily/FontWeightTransform,wf:HeaderFontFamily/FontWeightTransform,web:headerTextStyle/FontWeightTransform)String";

			
        metadata["RowSeparatorBackground"] = "Brush";
				
        metadata["HeaderRowSeparatorBackground"] = "Brush";
				
        metadata["RowSeparatorStickyRowBackground"] = "Brush";
				
        metadata["RowSeparatorLastStickyRowBackground"] = "Brush";
				
        metadata["RowSeparatorPinnedRowBackground"] = "Brush";
				
        metadata["ColumnResizingSeparatorWidth"] = "Number:int";
				
        metadata["ColumnResizingSeparatorOpacity"] = "Number:double";
				
        metadata["ColumnMovingSeparatorWidth"] = "Number:int";
				
        metadata["ColumnMovingSeparatorOpacity"] = "Number:double";
				
        metadata["ColumnResizingSeparatorBackground"] = "Brush";
				
        metadata["ColumnMovingSeparatorBackground"] = "Brush";
				
        metadata["ShiftSectionContent"] = "Boolean";
				
        metadata["ColumnOptionsIconAlignment"] = "ExportedType:string:ColumnOptionsIconAlignment";
        metadata["ColumnOptionsIconAlignment@names"] = "Unset;None;Opposite";
				
        metadata["ColumnOptionsIconColor"] = "Brush";
				
        metadata["ColumnOptionsIconBehavior"] = "ExportedType:string:ColumnOptionsIconBehavior";
        metadata["ColumnOptionsIconBehavior@names"] = "Unset;AlwaysVisible;AppearOnHover;AppearOnHoverAnimate";
				
        metadata["Border"] = "Brush";
				
        // Border widths follow the edit-row border pattern: w maps each side onto one member of a
        // shared BorderWidth target, and wf maps it to a separate property.
        metadata["BorderWidthBottom"] = "(w:BorderWidth.Bottom,wf:BorderWidthBottom)Number:double";
				
        metadata["BorderWidthLeft"] = "(w:BorderWidth.Left,wf:BorderWidthLeft)Number:double";
				
        metadata["BorderWidthRight"] = "(w:BorderWidth.Right,wf:BorderWidthRight)Number:double";
				
        metadata["BorderWidthTop"] = "(w:BorderWidth.Top,wf:BorderWidthTop)Number:double";
				
        metadata["NotifyOnAllSelectionChanges"] = "Boolean";
				
        // Corner radii use the same split: w maps each corner onto a shared CornerRadius target,
        // and wf maps it to a separate property per corner.
        metadata["CornerRadiusBottomRight"] = "(w:CornerRadius.BottomRight,wf:CornerRadiusBottomRight)Number:double";
				
        metadata["CornerRadiusBottomLeft"] = "(w:CornerRadius.BottomLeft,wf:CornerRadiusBottomLeft)Number:double";
				
        metadata["CornerRadiusTopLeft"] = "(w:CornerRadius.TopLeft,wf:CornerRadiusTopLeft)Number:double";
				
        metadata["CornerRadiusTopRight"] = "(w:CornerRadius.TopRight,wf:CornerRadiusTopRight)Number:double";
				
        metadata["IsActiveCellStyleEnabled"] = "Boolean";
				
        // ResponsiveStates, the sort, group, filter and summary description collections, and the
        // two column collections all use the same Collection form as the selection entries.
        metadata["ResponsiveStates"] = "Collection:ResponsiveState:ResponsiveStatesCollection:ResponsiveState";
				
        metadata["InitialSortDescriptions"] = "Collection:ColumnSortDescription:ColumnSortDescriptionCollection:ColumnSortDescription";
				
        metadata["InitialGroupDescriptions"] = "Collection:ColumnGroupDescription:ColumnGroupDescriptionCollection:ColumnGroupDescription";
				
        metadata["InitialSummaryDescriptions"] = "Collection:ColumnSummaryDescription:ColumnSummaryDescriptionCollection:ColumnSummaryDescription";
				
        metadata["InitialSorts"] = "String";
				
        metadata["InitialGroups"] = "String";
				
        metadata["InitialSummaries"] = "String";
				
        metadata["SortDescriptions"] = "Collection:ColumnSortDescription:ColumnSortDescriptionCollection:ColumnSortDescription";
				
        metadata["GroupDescriptions"] = "Collection:ColumnGroupDescription:ColumnGroupDescriptionCollection:ColumnGroupDescription";
				
        metadata["FilterExpressions"] = "Collection:FilterExpression:FilterExpressionCollection:FilterExpression";
				
        metadata["SummaryDescriptions"] = "Collection:ColumnSummaryDescription:ColumnSummaryDescriptionCollection:ColumnSummaryDescription";
				
        metadata["SummaryScope"] = "ExportedType:string:SummaryScope";
        metadata["SummaryScope@names"] = "Both;Root;Groups;None";
				
        metadata["IsGroupCollapsable"] = "Boolean";
				
        metadata["GroupHeaderDisplayMode"] = "ExportedType:string:GroupHeaderDisplayMode";
        metadata["GroupHeaderDisplayMode@names"] = "Combined;Split";
				
        metadata["IsGroupExpandedDefault"] = "Boolean";
				
        metadata["GroupSummaryDisplayMode"] = "ExportedType:string:GroupSummaryDisplayMode";
        metadata["GroupSummaryDisplayMode@names"] = "List;Cells;RowTop;RowBottom;None";
				
        metadata["AutoAcceptEdits"] = "Boolean";
				
        // Each Actual- entry here and above (ActualPrimaryKey, ActualColumns, ActualRowHeight and
        // ActualHeaderHeight) is described with the same type string as its counterpart without
        // the prefix.
        metadata["PrimaryKey"] = "Array:string";
				
        metadata["ActualPrimaryKey"] = "Array:string";
				
        metadata["ActualColumns"] = "Collection:DataGridColumn:GridColumnCollection:DataGridColumn";
				
        metadata["Columns"] = "Collection:DataGridColumn:GridColumnCollection:DataGridColumn";
				
        metadata["ReactsToSortChanges"] = "Boolean";
				
        metadata["ReactsToGroupChanges"] = "Boolean";
				
        metadata["ReactsToFilterChanges"] = "Boolean";
				
        metadata["EnterBehavior"] = "ExportedType:string:EnterKeyBehaviors";
        metadata["EnterBehavior@names"] = "None;Edit;MoveDown;MoveRight;MoveUp;MoveLeft";
				
        metadata["EnterBehaviorAfterEdit"] = "ExportedType:string:EnterKeyBehaviorAfterEdit";
        metadata["EnterBehaviorAfterEdit@names"] = "None;MoveDown;MoveRight;MoveUp;MoveLeft";
				
        metadata["IsColumnOptionsSummariesEnabled"] = "Boolean";
				
        metadata["IsColumnOptionsGroupingEnabled"] = "Boolean";
				
        metadata["MergedCellMode"] = "ExportedType:string:MergedCellMode";
        metadata["MergedCellMode@names"] = "Default;Never;Always;OnlyWhenSorted";
				
        metadata["MergedCellEvaluationCriteria"] = "ExportedType:string:MergedCellEvaluationCriteria";
        metadata["MergedCellEvaluationCriteria@names"] = "Default;RawValue;FormattedText";
				
        metadata["MergedCellVerticalAlignment"] = "ExportedType:string:CellContentVerticalAlignment";
        metadata["MergedCellVerticalAlignment@names"] = "Top;Center;Bottom;Stretch;Auto";
				
        metadata["FilterUIType"] = "ExportedType:string:FilterUIType";
        metadata["FilterUIType@names"] = "ColumnOptions;FilterRow;None";
				
        metadata["FilterLogicalOperator"] = "ExportedType:string:FilterLogicalOperator";
        metadata["FilterLogicalOperator@names"] = "And;Or";
				
        metadata["FilterComparisonType"] = "ExportedType:string:FilterComparisonType";
        metadata["FilterComparisonType@names"] = "Default;CaseInsensitive;CaseSensitive";
				
        // TodayOverride is the only entry typed as Date.
        metadata["TodayOverride"] = "Date";
				
        metadata["ClearSelectionOnEscape"] = "Boolean";
				
        metadata["PageSize"] = "Number:int";
				
        metadata["IsToolbarColumnChooserVisible"] = "Boolean";
				
        metadata["IsToolbarColumnPinningVisible"] = "Boolean";
				
        metadata["ToolbarTitle"] = "String";
				
        metadata["ToolbarColumnChooserText"] = "String";
				
        metadata["ToolbarColumnChooserTitle"] = "String";
				
        metadata["ToolbarColumnPinningText"] = "String";
				
        metadata["ToolbarColumnPinningTitle"] = "String";
				
        metadata["ScrollbarStyle"] = "ExportedType:string:ScrollbarStyle";
        metadata["ScrollbarStyle@names"] = "Default;Fading;Thin";
				
        metadata["ScrollbarBackground"] = "Brush";
				
        metadata["AllowCopyOperation"] = "Boolean";
				
        metadata["DeferEventForRowDragSelection"] = "Boolean";
				
        // Event entries use keys ending in Ref, with values of the form EventRef::name. The name
        // is the event name in lower camel case, and the segment between the colons is empty. For
        // example, FilterExpressionsChangedRef maps to filterExpressionsChanged.
        metadata["FilterExpressionsChangingRef"] = "EventRef::filterExpressionsChanging";
				
        metadata["FilterExpressionsChangedRef"] = "EventRef::filterExpressionsChanged";
				
        metadata["CellPreviewPointerDownRef"] = "EventRef::cellPreviewPointerDown";
				
        metadata["CellPreviewPointerUpRef"] = "EventRef::cellPreviewPointerUp";
				
        metadata["CellPointerDownRef"] = "EventRef::cellPointerDown";
				
        metadata["CellPointerUpRef"] = "EventRef::cellPointerUp";
				
        metadata["CellClickedRef"] = "EventRef::cellClicked";
				
        metadata["SortDescriptionsChangedRef"] = "EventRef::sortDescriptionsChanged";
				
        metadata["GroupDescriptionsChangedRef"] = "EventRef::groupDescriptionsChanged";
				
        metadata["SummaryDescriptionsChangedRef"] = "EventRef::summaryDescriptionsChanged";
				
        metadata["ColumnHiddenChangedRef"] = "EventRef::columnHiddenChanged";
				
        metadata["ColumnPinnedChangedRef"] = "EventRef::columnPinnedChanged";
				
        metadata["CellValueChangingRef"] = "EventRef::cellValueChanging";
				
        metadata["DataCommittedRef"] = "EventRef::dataCommitted";
				
        metadata["DataCommittingRef"] = "EventRef::dataCommitting";
				
        metadata["SizeChangedRef"] = "EventRef::sizeChanged";
				
        metadata["ActualColumnsChangedRef"] = "EventRef::actualColumnsChanged";
				
        metadata["ColumnsAutoGeneratedRef"] = "EventRef::columnsAutoGenerated";
				
        metadata["SelectedItemsChangedRef"] = "EventRef::selectedItemsChanged";
				
        metadata["SelectedKeysChangedRef"] = "EventRef::selectedKeysChanged";
				
        metadata["SelectedCellsChangedRef"] = "EventRef::selectedCellsChanged";
				
        metadata["SelectionChangedRef"] = "EventRef::selectionChanged";
				
        metadata["ActiveCellChangedRef"] = "EventRef::activeCellChanged";
				
        metadata["SelectedCellRangesChangedRef"] = "EventRef::selectedCellRangesChanged";
				
        metadata["ColumnWidthChangedRef"] = "EventRef::columnWidthChanged";
				
        metadata["CellEditStartedRef"] = "EventRef::cellEditStarted";
				
        metadata["CellEditEndedRef"] = "EventRef::cellEditEnded";
				
        metadata["RowEditStartedRef"] = "EventRef::rowEditStarted";
				
        metadata["RowEditEndedRef"] = "EventRef::rowEditEnded";
				
        metadata["CustomFilterRequestedRef"] = "EventRef::customFilterRequested";
				
        metadata["ActualPrimaryKeyChangeRef"] = "EventRef::actualPrimaryKeyChange";
				
        // Called last so that the grid-level entries (the qualified name, size, background, and
        // the group-by, pager and toolbar flags) are written after everything above.
        RegisterOtherMetadata( metadata );
      }
  }
}
