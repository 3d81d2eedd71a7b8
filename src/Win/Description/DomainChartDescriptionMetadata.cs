/*
 * Builds one shared table that describes the chart's configurable properties and hands it to a
 * TypeDescriptionContext under the type name "DomainChart". Register is the entry point. It calls
 * EnsureMetadata, which fills the static dictionary through FillMetadata on first use. Unless the
 * context already reports that dictionary, EnsureMetadata marks it and registers four
 * event-argument description types. Register then passes the dictionary on. Each key is a property
 * name and each value is a descriptor string such as "Number:double" or "Brush". Enumeration-style
 * properties get a second key ending in "@names" that lists their allowed names.
 */
namespace Infragistics.Win.Description
{
	using System.Collections.Generic;
	
	/// <summary>
	/// This is a static helper type used to register description metadata for a given type.
	/// </summary>
	public class DomainChartDescriptionMetadata
	{


		/// <summary>
		/// Process-wide table shared by every context this class registers with. It is null until
		/// the first EnsureMetadata call and is then reused for the life of the type. Nothing in
		/// this class clears or rebuilds it, so later changes to FillMetadata only show up in a
		/// fresh process.
		/// </summary>
		private static Dictionary<string, string> _metadata = null;
		// This is a private helper method for ensuring metadata is registered for the given context.
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Lazy construction: only the first call pays for the several hundred dictionary
			// writes below. Every later call, for any context, skips straight to the per-context
			// check.
			if (_metadata == null)
			{
				// The field is assigned before it is filled, so from here on the null check above
				// is false even while FillMetadata is still writing entries.
				_metadata = new Dictionary<string, string>();
				// Fills the new dictionary in place. Because FillMetadata assigns through the
				// indexer, a key written twice would keep its last value rather than throw.
				FillMetadata(_metadata);
			}

			// The check is keyed on the shared dictionary object, not on a type name. If this
			// context already reports it, the method returns before marking it again or
			// re-registering the four event-argument types. Repeated Register calls on one context
			// therefore do that work only once, as far as HasMetadata reflects the earlier
			// MarkSeen.
			if (context.HasMetadata(_metadata))
				return;
			// Marking happens before the dependent registrations below. If any of them leads back
			// into this method for the same context, and HasMetadata reports the mark, the early
			// return above stops the recursion instead of looping.
			context.MarkSeen(_metadata);
			
			// Members referencing classes
			ChartSeriesEventArgsDescriptionMetadata.Register(context);
			// Registers the description of the pointer event arguments. This table refers to those
			// arguments through the SeriesPointerEnterRef, SeriesPointerLeaveRef,
			// SeriesPointerMoveRef, SeriesPointerDownRef and SeriesPointerUpRef event entries.
			DomainChartSeriesPointerEventArgsDescriptionMetadata.Register(context);
			// Registers the argument description that goes with the CalloutStyleUpdatingRef event
			// entry. CalloutStyleUpdatingEventEnabled, also described in this table, is a Boolean
			// that sits beside it.
			CalloutStyleUpdatingEventArgsDescriptionMetadata.Register(context);
			// Registers the argument description for the CalloutRenderStyleUpdatingRef event
			// entry, the last of the four dependent registrations made before Register hands the
			// table to the context.
			CalloutRenderStyleUpdatingEventArgsDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Writes every property descriptor into the given dictionary. It only adds or overwrites
		/// keys and never clears, so a caller passing a non-empty dictionary keeps unrelated keys.
		/// Plain values use forms such as "Number:double", "Number:int", "Boolean", "String",
		/// "Brush", "Rect" and "Array:string". Collection and reference values carry extra
		/// colon-separated parts. A parenthesized prefix such as "(w:Title,xam:Title,wf:Title)"
		/// lists alternative names tagged w, xam, wf or web, sometimes with a "/...Transform"
		/// suffix, before the base descriptor. Entries keep the same key spelling as the property
		/// they describe.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// IProportionallyCustomizable::PixelScalingRatio
			metadata["PixelScalingRatio"] = "Number:double";

			// ITitledCustomizable::TitleLeftMargin
			metadata["TitleLeftMargin"] = "Number:double";

			// ITitledCustomizable::TitleRightMargin
			metadata["TitleRightMargin"] = "Number:double";

			// ITitledCustomizable::TitleTopMargin
			metadata["TitleTopMargin"] = "Number:double";

			// ITitledCustomizable::TitleBottomMargin
			metadata["TitleBottomMargin"] = "Number:double";

			// ITitledCustomizable::SubtitleLeftMargin
			metadata["SubtitleLeftMargin"] = "Number:double";

			// ITitledCustomizable::SubtitleTopMargin
			metadata["SubtitleTopMargin"] = "Number:double";

			// ITitledCustomizable::SubtitleRightMargin
			metadata["SubtitleRightMargin"] = "Number:double";

			// ITitledCustomizable::SubtitleBottomMargin
			metadata["SubtitleBottomMargin"] = "Number:double";

			// ITitledCustomizable::SubtitleTextColor
			metadata["SubtitleTextColor"] = "Brush";

			// ITitledCustomizable::TitleTextColor
			metadata["TitleTextColor"] = "Brush";

			// ITitledCustomizable::LeftMargin
			metadata["LeftMargin"] = "Number:double";

			// ITitledCustomizable::TopMargin
			metadata["TopMargin"] = "Number:double";

			// ITitledCustomizable::RightMargin
			metadata["RightMargin"] = "Number:double";

			// ITitledCustomizable::BottomMargin
			metadata["BottomMargin"] = "Number:double";

			// ITransitionCustomizable::TransitionDuration
			metadata["TransitionDuration"] = "Number:int";

			// This member returns an object that has probably been transformed
			metadata["TransitionEasingFunctionRef"] = "(w:TransitionEasingFunction,wf:TransitionEasingFunction)MethodRef";

			// IDataToolTipCustomizable::SubtitleTextStyle
			metadata["SubtitleTextStyle"] = "String";

			// IDataToolTipCustomizable::TitleTextStyle
			metadata["TitleTextStyle"] = "String";

			// IDataToolTipCustomizable::DataToolTipGroupingMode
			metadata["DataToolTipGroupingMode"] = "ExportedType:string:DataToolTipLayerGroupingMode";
			// Companion entry for the enumeration-style key above. The key is the main key plus
			// the "@names" suffix, and the value lists allowed names separated by semicolons. Here
			// "Auto;Grouped;Individual" gives three names. Renaming the main key without renaming
			// this one leaves the name list orphaned under the old spelling.
			metadata["DataToolTipGroupingMode@names"] = "Auto;Grouped;Individual";

			// IDataToolTipCustomizable::DataToolTipPositionOffsetX
			metadata["DataToolTipPositionOffsetX"] = "Number:double";

			// IDataToolTipCustomizable::DataToolTipPositionOffsetY
			metadata["DataToolTipPositionOffsetY"] = "Number:double";

			// IDataToolTipCustomizable::DataToolTipDefaultPositionOffsetX
			metadata["DataToolTipDefaultPositionOffsetX"] = "Number:double";

			// IDataToolTipCustomizable::DataToolTipDefaultPositionOffsetY
			metadata["DataToolTipDefaultPositionOffsetY"] = "Number:double";

			// IDataToolTipCustomizable::DataToolTipGroupedPositionModeX
			metadata["DataToolTipGroupedPositionModeX"] = "ExportedType:string:DataTooltipGroupedPositionX";
			// Sixteen names, from Auto through PinMiddle, for the horizontal grouped tooltip
			// position. The list mixes Snap, LeftEdge, RightEdge, Track and Pin variants, each
			// with Left, Right and Middle forms.
			metadata["DataToolTipGroupedPositionModeX@names"] = "Auto;SnapLeft;SnapRight;SnapMiddle;LeftEdgeSnapLeft;LeftEdgeSnapRight;LeftEdgeSnapMiddle;RightEdgeSnapLeft;RightEdgeSnapRight;RightEdgeSnapMiddle;TrackLeft;TrackRight;TrackMiddle;PinLeft;PinRight;PinMiddle";

			// IDataToolTipCustomizable::DataToolTipGroupedPositionModeY
			metadata["DataToolTipGroupedPositionModeY"] = "ExportedType:string:DataTooltipGroupedPositionY";
			// Vertical counterpart of the list above, also sixteen names. It follows the same
			// layout with Top, Bottom and Middle in place of Left, Right and Middle, so the two
			// lists line up entry for entry.
			metadata["DataToolTipGroupedPositionModeY@names"] = "Auto;SnapTop;SnapBottom;SnapMiddle;TopEdgeSnapTop;TopEdgeSnapBottom;TopEdgeSnapMiddle;BottomEdgeSnapTop;BottomEdgeSnapBottom;BottomEdgeSnapMiddle;TrackTop;TrackBottom;TrackMiddle;PinTop;PinBottom;PinMiddle";

			// IDataToolTipCustomizable::DataToolTipShouldUpdateWhenSeriesDataChanges
			metadata["DataToolTipShouldUpdateWhenSeriesDataChanges"] = "Boolean";

			// IDataToolTipCustomizable::DataToolTipIncludedSeries
			metadata["DataToolTipIncludedSeries"] = "Array:string";

			// IDataToolTipCustomizable::DataToolTipExcludedSeries
			metadata["DataToolTipExcludedSeries"] = "Array:string";

			// IDataToolTipCustomizable::DataToolTipIncludedColumns
			metadata["DataToolTipIncludedColumns"] = "Array:string";

			// IDataToolTipCustomizable::DataToolTipExcludedColumns
			metadata["DataToolTipExcludedColumns"] = "Array:string";

			// IDataToolTipCustomizable::DataToolTipValueFormatAbbreviation
			metadata["DataToolTipValueFormatAbbreviation"] = "ExportedType:string:DataAbbreviationMode";
			// Ten names for value abbreviation, running from Auto, Independent and Shared through
			// Kilo to Quadrillion, then Unset and None. The descriptor names the
			// DataAbbreviationMode type, so this list must stay in step with that type's names.
			metadata["DataToolTipValueFormatAbbreviation@names"] = "Auto;Independent;Shared;Kilo;Million;Billion;Trillion;Quadrillion;Unset;None";

			// IDataToolTipCustomizable::DataToolTipValueFormatMaxFractions
			metadata["DataToolTipValueFormatMaxFractions"] = "Number:int";

			// IDataToolTipCustomizable::DataToolTipValueFormatMinFractions
			metadata["DataToolTipValueFormatMinFractions"] = "Number:int";

			// IDataToolTipCustomizable::DataToolTipValueFormatMode
			metadata["DataToolTipValueFormatMode"] = "ExportedType:string:DataLegendValueMode";
			// Three names for the value format mode: Auto, Decimal and Currency. The type named in
			// the descriptor is DataLegendValueMode, shared in name with the data legend rather
			// than being a tooltip-only type.
			metadata["DataToolTipValueFormatMode@names"] = "Auto;Decimal;Currency";

			// IDataToolTipCustomizable::DataToolTipValueFormatCulture
			metadata["DataToolTipValueFormatCulture"] = "String";

			// IDataToolTipCustomizable::DataToolTipValueFormatUseGrouping
			metadata["DataToolTipValueFormatUseGrouping"] = "Boolean";

			// IDataToolTipCustomizable::DataToolTipValueFormatString
			metadata["DataToolTipValueFormatString"] = "String";

			// IDataToolTipCustomizable::DataToolTipValueFormatSpecifiers
			metadata["DataToolTipValueFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";

			// IDataToolTipCustomizable::DataToolTipValueRowMarginBottom
			metadata["DataToolTipValueRowMarginBottom"] = "(w:DataToolTipValueRowMargin.Bottom,wf:DataToolTipValueRowMarginBottom)Number:double";

			// IDataToolTipCustomizable::DataToolTipValueRowMarginLeft
			metadata["DataToolTipValueRowMarginLeft"] = "(w:DataToolTipValueRowMargin.Left,wf:DataToolTipValueRowMarginLeft)Number:double";

			// IDataToolTipCustomizable::DataToolTipValueRowMarginRight
			metadata["DataToolTipValueRowMarginRight"] = "(w:DataToolTipValueRowMargin.Right,wf:DataToolTipValueRowMarginRight)Number:double";

			// IDataToolTipCustomizable::DataToolTipValueRowMarginTop
			metadata["DataToolTipValueRowMarginTop"] = "(w:DataToolTipValueRowMargin.Top,wf:DataToolTipValueRowMarginTop)Number:double";

			// IDataToolTipCustomizable::DataToolTipValueRowVisible
			metadata["DataToolTipValueRowVisible"] = "Boolean";

			// IDataToolTipCustomizable::DataToolTipValueTextWhenMissingData
			metadata["DataToolTipValueTextWhenMissingData"] = "String";

			// IDataToolTipCustomizable::DataToolTipValueTextUseSeriesColors
			metadata["DataToolTipValueTextUseSeriesColors"] = "Boolean";

			// IDataToolTipCustomizable::DataToolTipValueTextMarginBottom
			metadata["DataToolTipValueTextMarginBottom"] = "(w:DataToolTipValueTextMargin.Bottom,wf:DataToolTipValueTextMarginBottom)Number:double";

			// IDataToolTipCustomizable::DataToolTipValueTextMarginLeft
			metadata["DataToolTipValueTextMarginLeft"] = "(w:DataToolTipValueTextMargin.Left,wf:DataToolTipValueTextMarginLeft)Number:double";

			// IDataToolTipCustomizable::DataToolTipValueTextMarginRight
			metadata["DataToolTipValueTextMarginRight"] = "(w:DataToolTipValueTextMargin.Right,wf:DataToolTipValueTextMarginRight)Number:double";

			// IDataToolTipCustomizable::DataToolTipValueTextMarginTop
			metadata["DataToolTipValueTextMarginTop"] = "(w:DataToolTipValueTextMargin.Top,wf:DataToolTipValueTextMarginTop)Number:double";

			// IDataToolTipCustomizable::DataToolTipValueTextColor
			metadata["DataToolTipValueTextColor"] = "Brush";

			// IDataToolTipCustomizable::DataToolTipValueTextFontFamily
			metadata["DataToolTipValueTextFontFamily"] = "(w:DataToolTipValueTextFontFamily/FontFamilyTransform,xam:DataToolTipValueTextFontFamily,wf:DataToolTipValueTextFontFamily,web:dataToolTipValueTextStyle/FontFamilyTransform)String";

			// IDataToolTipCustomizable::DataToolTipValueTextFontSize
			metadata["DataToolTipValueTextFontSize"] = "(w:DataToolTipValueTextFontSize,xam:DataToolTipValueTextFontSize,wf:DataToolTipValueTextFontSize,web:dataToolTipValueTextStyle/FontSizeTransform)Number:double";

			// IDataToolTipCustomizable::DataToolTipValueTextFontStyle
			metadata["DataToolTipValueTextFontStyle"] = "(w:DataToolTipValueTextFontStyle/FontStyleTransform,xam:DataToolTipValueTextFontFamily/FontStyleTransform,wf:DataToolTipValueTextFontFamily/FontStyleTransform,web:dataToolTipValueTextStyle/FontStyleTransform)String";

			// IDataToolTipCustomizable::DataToolTipValueTextFontWeight
			metadata["DataToolTipValueTextFontWeight"] = "(w:DataToolTipValueTextFontWeight/FontWeightTransform,xam:DataToolTipValueTextFontFamily/FontWeightTransform,wf:DataToolTipValueTextFontFamily/FontWeightTransform,web:dataToolTipValueTextStyle/FontWeightTransform)String";

			// IDataToolTipCustomizable::DataToolTipHeaderFormatString
			metadata["DataToolTipHeaderFormatString"] = "String";

			// IDataToolTipCustomizable::DataToolTipHeaderFormatSpecifiers
			metadata["DataToolTipHeaderFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";

			// IDataToolTipCustomizable::DataToolTipHeaderFormatCulture
			metadata["DataToolTipHeaderFormatCulture"] = "String";

			// IDataToolTipCustomizable::DataToolTipHeaderFormatDate
			metadata["DataToolTipHeaderFormatDate"] = "ExportedType:string:DataLegendHeaderDateMode";
			// Six names for the header date style, Auto through None. The same six names appear
			// for the header time style just below, though the two descriptors name different
			// exported types.
			metadata["DataToolTipHeaderFormatDate@names"] = "Auto;ShortStyle;LongStyle;MediumStyle;FullStyle;None";

			// IDataToolTipCustomizable::DataToolTipHeaderFormatTime
			metadata["DataToolTipHeaderFormatTime"] = "ExportedType:string:DataLegendHeaderTimeMode";
			// Six names for the header time style, identical to the date list above. Editing one
			// list does not change the other, because each is a separate string literal.
			metadata["DataToolTipHeaderFormatTime@names"] = "Auto;ShortStyle;LongStyle;MediumStyle;FullStyle;None";

			// IDataToolTipCustomizable::DataToolTipHeaderText
			metadata["DataToolTipHeaderText"] = "String";

			// IDataToolTipCustomizable::DataToolTipHeaderTextColor
			metadata["DataToolTipHeaderTextColor"] = "Brush";

			// IDataToolTipCustomizable::DataToolTipHeaderTextMarginBottom
			metadata["DataToolTipHeaderTextMarginBottom"] = "(w:DataToolTipHeaderTextMargin.Bottom,wf:DataToolTipHeaderTextMarginBottom)Number:double";

			// IDataToolTipCustomizable::DataToolTipHeaderTextMarginLeft
			metadata["DataToolTipHeaderTextMarginLeft"] = "(w:DataToolTipHeaderTextMargin.Left,wf:DataToolTipHeaderTextMarginLeft)Number:double";

			// IDataToolTipCustomizable::DataToolTipHeaderTextMarginRight
			metadata["DataToolTipHeaderTextMarginRight"] = "(w:DataToolTipHeaderTextMargin.Right,wf:DataToolTipHeaderTextMarginRight)Number:double";

			// IDataToolTipCustomizable::DataToolTipHeaderTextMarginTop
			metadata["DataToolTipHeaderTextMarginTop"] = "(w:DataToolTipHeaderTextMargin.Top,wf:DataToolTipHeaderTextMarginTop)Number:double";

			// IDataToolTipCustomizable::DataToolTipHeaderRowMarginBottom
			metadata["DataToolTipHeaderRowMarginBottom"] = "(w:DataToolTipHeaderRowMargin.Bottom,wf:DataToolTipHeaderRowMarginBottom)Number:double";

			// IDataToolTipCustomizable::DataToolTipHeaderRowMarginLeft
			metadata["DataToolTipHeaderRowMarginLeft"] = "(w:DataToolTipHeaderRowMargin.Left,wf:DataToolTipHeaderRowMarginLeft)Number:double";

			// IDataToolTipCustomizable::DataToolTipHeaderRowMarginRight
			metadata["DataToolTipHeaderRowMarginRight"] = "(w:DataToolTipHeaderRowMargin.Right,wf:DataToolTipHeaderRowMarginRight)Number:double";

			// IDataToolTipCustomizable::DataToolTipHeaderRowMarginTop
			metadata["DataToolTipHeaderRowMarginTop"] = "(w:DataToolTipHeaderRowMargin.Top,wf:DataToolTipHeaderRowMarginTop)Number:double";

			// IDataToolTipCustomizable::DataToolTipHeaderRowVisible
			metadata["DataToolTipHeaderRowVisible"] = "Boolean";

			// IDataToolTipCustomizable::DataToolTipHeaderTextFontFamily
			metadata["DataToolTipHeaderTextFontFamily"] = "(w:DataToolTipHeaderTextFontFamily/FontFamilyTransform,xam:DataToolTipHeaderTextFontFamily,wf:DataToolTipHeaderTextFontFamily,web:dataToolTipHeaderTextStyle/FontFamilyTransform)String";

			// IDataToolTipCustomizable::DataToolTipHeaderTextFontSize
			metadata["DataToolTipHeaderTextFontSize"] = "(w:DataToolTipHeaderTextFontSize,xam:DataToolTipHeaderTextFontSize,wf:DataToolTipHeaderTextFontSize,web:dataToolTipHeaderTextStyle/FontSizeTransform)Number:double";

			// IDataToolTipCustomizable::DataToolTipHeaderTextFontStyle
			metadata["DataToolTipHeaderTextFontStyle"] = "(w:DataToolTipHeaderTextFontStyle/FontStyleTransform,xam:DataToolTipHeaderTextFontFamily/FontStyleTransform,wf:DataToolTipHeaderTextFontFamily/FontStyleTransform,web:dataToolTipHeaderTextStyle/FontStyleTransform)String";

			// IDataToolTipCustomizable::DataToolTipHeaderTextFontWeight
			metadata["DataToolTipHeaderTextFontWeight"] = "(w:DataToolTipHeaderTextFontWeight/FontWeightTransform,xam:DataToolTipHeaderTextFontFamily/FontWeightTransform,wf:DataToolTipHeaderTextFontFamily/FontWeightTransform,web:dataToolTipHeaderTextStyle/FontWeightTransform)String";

			// IDataToolTipCustomizable::DataToolTipSummaryTitleTextColor
			metadata["DataToolTipSummaryTitleTextColor"] = "Brush";

			// IDataToolTipCustomizable::DataToolTipSummaryTitleTextFontFamily
			metadata["DataToolTipSummaryTitleTextFontFamily"] = "(w:DataToolTipSummaryTitleTextFontFamily/FontFamilyTransform,xam:DataToolTipSummaryTitleTextFontFamily,wf:DataToolTipSummaryTitleTextFontFamily,web:dataToolTipSummaryTitleTextStyle/FontFamilyTransform)String";

			// IDataToolTipCustomizable::DataToolTipSummaryTitleTextFontSize
			metadata["DataToolTipSummaryTitleTextFontSize"] = "(w:DataToolTipSummaryTitleTextFontSize,xam:DataToolTipSummaryTitleTextFontSize,wf:DataToolTipSummaryTitleTextFontSize,web:dataToolTipSummaryTitleTextStyle/FontSizeTransform)Number:double";

			// IDataToolTipCustomizable::DataToolTipSummaryTitleTextFontStyle
			metadata["DataToolTipSummaryTitleTextFontStyle"] = "(w:DataToolTipSummaryTitleTextFontStyle/FontStyleTransform,xam:DataToolTipSummaryTitleTextFontFamily/FontStyleTransform,wf:DataToolTipSummaryTitleTextFontFamily/FontStyleTransform,web:dataToolTipSummaryTitleTextStyle/FontStyleTransform)String";

			// IDataToolTipCustomizable::DataToolTipSummaryTitleTextFontWeight
			metadata["DataToolTipSummaryTitleTextFontWeight"] = "(w:DataToolTipSummaryTitleTextFontWeight/FontWeightTransform,xam:DataToolTipSummaryTitleTextFontFamily/FontWeightTransform,wf:DataToolTipSummaryTitleTextFontFamily/FontWeightTransform,web:dataToolTipSummaryTitleTextStyle/FontWeightTransform)String";

			// IDataToolTipCustomizable::DataToolTipSummaryType
			metadata["DataToolTipSummaryType"] = "ExportedType:string:DataLegendSummaryType";
			// Six names for the summary type: Auto, Total, Average, Min, Max and None. They belong
			// to the DataLegendSummaryType named in the descriptor.
			metadata["DataToolTipSummaryType@names"] = "Auto;Total;Average;Min;Max;None";

			// IDataToolTipCustomizable::DataToolTipSummaryTitleText
			metadata["DataToolTipSummaryTitleText"] = "String";

			// IDataToolTipCustomizable::DataToolTipSummaryTitleTextMarginBottom
			metadata["DataToolTipSummaryTitleTextMarginBottom"] = "(w:DataToolTipSummaryTitleTextMargin.Bottom,wf:DataToolTipSummaryTitleTextMarginBottom)Number:double";

			// IDataToolTipCustomizable::DataToolTipSummaryTitleTextMarginLeft
			metadata["DataToolTipSummaryTitleTextMarginLeft"] = "(w:DataToolTipSummaryTitleTextMargin.Left,wf:DataToolTipSummaryTitleTextMarginLeft)Number:double";

			// IDataToolTipCustomizable::DataToolTipSummaryTitleTextMarginRight
			metadata["DataToolTipSummaryTitleTextMarginRight"] = "(w:DataToolTipSummaryTitleTextMargin.Right,wf:DataToolTipSummaryTitleTextMarginRight)Number:double";

			// IDataToolTipCustomizable::DataToolTipSummaryTitleTextMarginTop
			metadata["DataToolTipSummaryTitleTextMarginTop"] = "(w:DataToolTipSummaryTitleTextMargin.Top,wf:DataToolTipSummaryTitleTextMarginTop)Number:double";

			// IDataToolTipCustomizable::DataToolTipSummaryRowMarginBottom
			metadata["DataToolTipSummaryRowMarginBottom"] = "(w:DataToolTipSummaryRowMargin.Bottom,wf:DataToolTipSummaryRowMarginBottom)Number:double";

			// IDataToolTipCustomizable::DataToolTipSummaryRowMarginLeft
			metadata["DataToolTipSummaryRowMarginLeft"] = "(w:DataToolTipSummaryRowMargin.Left,wf:DataToolTipSummaryRowMarginLeft)Number:double";

			// IDataToolTipCustomizable::DataToolTipSummaryRowMarginRight
			metadata["DataToolTipSummaryRowMarginRight"] = "(w:DataToolTipSummaryRowMargin.Right,wf:DataToolTipSummaryRowMarginRight)Number:double";

			// IDataToolTipCustomizable::DataToolTipSummaryRowMarginTop
			metadata["DataToolTipSummaryRowMarginTop"] = "(w:DataToolTipSummaryRowMargin.Top,wf:DataToolTipSummaryRowMarginTop)Number:double";

			// IDataToolTipCustomizable::DataToolTipSummaryValueTextColor
			metadata["DataToolTipSummaryValueTextColor"] = "Brush";

			// IDataToolTipCustomizable::DataToolTipSummaryValueTextFontFamily
			metadata["DataToolTipSummaryValueTextFontFamily"] = "(w:DataToolTipSummaryValueTextFontFamily/FontFamilyTransform,xam:DataToolTipSummaryValueTextFontFamily,wf:DataToolTipSummaryValueTextFontFamily,web:dataToolTipSummaryValueTextStyle/FontFamilyTransform)String";

			// IDataToolTipCustomizable::DataToolTipSummaryValueTextFontSize
			metadata["DataToolTipSummaryValueTextFontSize"] = "(w:DataToolTipSummaryValueTextFontSize,xam:DataToolTipSummaryValueTextFontSize,wf:DataToolTipSummaryValueTextFontSize,web:dataToolTipSummaryValueTextStyle/FontSizeTransform)Number:double";

			// IDataToolTipCustomizable::DataToolTipSummaryValueTextFontStyle
			metadata["DataToolTipSummaryValueTextFontStyle"] = "(w:DataToolTipSummaryValueTextFontStyle/FontStyleTransform,xam:DataToolTipSummaryValueTextFontFamily/FontStyleTransform,wf:DataToolTipSummaryValueTextFontFamily/FontStyleTransform,web:dataToolTipSummaryValueTextStyle/FontStyleTransform)String";

			// IDataToolTipCustomizable::DataToolTipSummaryValueTextFontWeight
			metadata["DataToolTipSummaryValueTextFontWeight"] = "(w:DataToolTipSummaryValueTextFontWeight/FontWeightTransform,xam:DataToolTipSummaryValueTextFontFamily/FontWeightTransform,wf:DataToolTipSummaryValueTextFontFamily/FontWeightTransform,web:dataToolTipSummaryValueTextStyle/FontWeightTransform)String";

			// IDataToolTipCustomizable::DataToolTipSummaryLabelText
			metadata["DataToolTipSummaryLabelText"] = "String";

			// IDataToolTipCustomizable::DataToolTipSummaryLabelTextColor
			metadata["DataToolTipSummaryLabelTextColor"] = "Brush";

			// IDataToolTipCustomizable::DataToolTipSummaryLabelTextFontFamily
			metadata["DataToolTipSummaryLabelTextFontFamily"] = "(w:DataToolTipSummaryLabelTextFontFamily/FontFamilyTransform,xam:DataToolTipSummaryLabelTextFontFamily,wf:DataToolTipSummaryLabelTextFontFamily,web:dataToolTipSummaryLabelTextStyle/FontFamilyTransform)String";

			// IDataToolTipCustomizable::DataToolTipSummaryLabelTextFontSize
			metadata["DataToolTipSummaryLabelTextFontSize"] = "(w:DataToolTipSummaryLabelTextFontSize,xam:DataToolTipSummaryLabelTextFontSize,wf:DataToolTipSummaryLabelTextFontSize,web:dataToolTipSummaryLabelTextStyle/FontSizeTransform)Number:double";

			// IDataToolTipCustomizable::DataToolTipSummaryLabelTextFontStyle
			metadata["DataToolTipSummaryLabelTextFontStyle"] = "(w:DataToolTipSummaryLabelTextFontStyle/FontStyleTransform,xam:DataToolTipSummaryLabelTextFontFamily/FontStyleTransform,wf:DataToolTipSummaryLabelTextFontFamily/FontStyleTransform,web:dataToolTipSummaryLabelTextStyle/FontStyleTransform)String";

			// IDataToolTipCustomizable::DataToolTipSummaryLabelTextFontWeight
			metadata["DataToolTipSummaryLabelTextFontWeight"] = "(w:DataToolTipSummaryLabelTextFontWeight/FontWeightTransform,xam:DataToolTipSummaryLabelTextFontFamily/FontWeightTransform,wf:DataToolTipSummaryLabelTextFontFamily/FontWeightTransform,web:dataToolTipSummaryLabelTextStyle/FontWeightTransform)String";

			// IDataToolTipCustomizable::DataToolTipSummaryUnitsText
			metadata["DataToolTipSummaryUnitsText"] = "String";

			// IDataToolTipCustomizable::DataToolTipSummaryUnitsTextColor
			metadata["DataToolTipSummaryUnitsTextColor"] = "Brush";

			// IDataToolTipCustomizable::DataToolTipSummaryUnitsTextFontFamily
			metadata["DataToolTipSummaryUnitsTextFontFamily"] = "(w:DataToolTipSummaryUnitsTextFontFamily/FontFamilyTransform,xam:DataToolTipSummaryUnitsTextFontFamily,wf:DataToolTipSummaryUnitsTextFontFamily,web:dataToolTipSummaryUnitsTextStyle/FontFamilyTransform)String";

			// IDataToolTipCustomizable::DataToolTipSummaryUnitsTextFontSize
			metadata["DataToolTipSummaryUnitsTextFontSize"] = "(w:DataToolTipSummaryUnitsTextFontSize,xam:DataToolTipSummaryUnitsTextFontSize,wf:DataToolTipSummaryUnitsTextFontSize,web:dataToolTipSummaryUnitsTextStyle/FontSizeTransform)Number:double";

			// IDataToolTipCustomizable::DataToolTipSummaryUnitsTextFontStyle
			metadata["DataToolTipSummaryUnitsTextFontStyle"] = "(w:DataToolTipSummaryUnitsTextFontStyle/FontStyleTransform,xam:DataToolTipSummaryUnitsTextFontFamily/FontStyleTransform,wf:DataToolTipSummaryUnitsTextFontFamily/FontStyleTransform,web:dataToolTipSummaryUnitsTextStyle/FontStyleTransform)String";

			// IDataToolTipCustomizable::DataToolTipSummaryUnitsTextFontWeight
			metadata["DataToolTipSummaryUnitsTextFontWeight"] = "(w:DataToolTipSummaryUnitsTextFontWeight/FontWeightTransform,xam:DataToolTipSummaryUnitsTextFontFamily/FontWeightTransform,wf:DataToolTipSummaryUnitsTextFontFamily/FontWeightTransform,web:dataToolTipSummaryUnitsTextStyle/FontWeightTransform)String";

			// IDataToolTipCustomizable::DataToolTipBadgeMarginBottom
			metadata["DataToolTipBadgeMarginBottom"] = "(w:DataToolTipBadgeMargin.Bottom,wf:DataToolTipBadgeMarginBottom)Number:double";

			// IDataToolTipCustomizable::DataToolTipBadgeMarginLeft
			metadata["DataToolTipBadgeMarginLeft"] = "(w:DataToolTipBadgeMargin.Left,wf:DataToolTipBadgeMarginLeft)Number:double";

			// IDataToolTipCustomizable::DataToolTipBadgeMarginRight
			metadata["DataToolTipBadgeMarginRight"] = "(w:DataToolTipBadgeMargin.Right,wf:DataToolTipBadgeMarginRight)Number:double";

			// IDataToolTipCustomizable::DataToolTipBadgeMarginTop
			metadata["DataToolTipBadgeMarginTop"] = "(w:DataToolTipBadgeMargin.Top,wf:DataToolTipBadgeMarginTop)Number:double";

			// IDataToolTipCustomizable::DataToolTipBadgeShape
			metadata["DataToolTipBadgeShape"] = "ExportedType:string:LegendItemBadgeShape";
			// Eight names for the tooltip badge shape, Automatic through Hidden.
			// LegendItemBadgeShape further down names the same exported type with the same eight
			// names, so a change to that type's names needs both literals updated.
			metadata["DataToolTipBadgeShape@names"] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";

			// IDataToolTipCustomizable::DataToolTipUnitsDisplayMode
			metadata["DataToolTipUnitsDisplayMode"] = "ExportedType:string:DataLegendUnitsMode";
			// Three names, Auto, Visible and Hidden, for the units display mode.
			// DataToolTipLabelDisplayMode uses the same three names but names a different exported
			// type.
			metadata["DataToolTipUnitsDisplayMode@names"] = "Auto;Visible;Hidden";

			// IDataToolTipCustomizable::DataToolTipUnitsText
			metadata["DataToolTipUnitsText"] = "String";

			// IDataToolTipCustomizable::DataToolTipUnitsTextColor
			metadata["DataToolTipUnitsTextColor"] = "Brush";

			// IDataToolTipCustomizable::DataToolTipUnitsTextMarginBottom
			metadata["DataToolTipUnitsTextMarginBottom"] = "(w:DataToolTipUnitsTextMargin.Bottom,wf:DataToolTipUnitsTextMarginBottom)Number:double";

			// IDataToolTipCustomizable::DataToolTipUnitsTextMarginLeft
			metadata["DataToolTipUnitsTextMarginLeft"] = "(w:DataToolTipUnitsTextMargin.Left,wf:DataToolTipUnitsTextMarginLeft)Number:double";

			// IDataToolTipCustomizable::DataToolTipUnitsTextMarginRight
			metadata["DataToolTipUnitsTextMarginRight"] = "(w:DataToolTipUnitsTextMargin.Right,wf:DataToolTipUnitsTextMarginRight)Number:double";

			// IDataToolTipCustomizable::DataToolTipUnitsTextMarginTop
			metadata["DataToolTipUnitsTextMarginTop"] = "(w:DataToolTipUnitsTextMargin.Top,wf:DataToolTipUnitsTextMarginTop)Number:double";

			// IDataToolTipCustomizable::DataToolTipUnitsTextFontFamily
			metadata["DataToolTipUnitsTextFontFamily"] = "(w:DataToolTipUnitsTextFontFamily/FontFamilyTransform,xam:DataToolTipUnitsTextFontFamily,wf:DataToolTipUnitsTextFontFamily,web:dataToolTipUnitsTextStyle/FontFamilyTransform)String";

			// IDataToolTipCustomizable::DataToolTipUnitsTextFontSize
			metadata["DataToolTipUnitsTextFontSize"] = "(w:DataToolTipUnitsTextFontSize,xam:DataToolTipUnitsTextFontSize,wf:DataToolTipUnitsTextFontSize,web:dataToolTipUnitsTextStyle/FontSizeTransform)Number:double";

			// IDataToolTipCustomizable::DataToolTipUnitsTextFontStyle
			metadata["DataToolTipUnitsTextFontStyle"] = "(w:DataToolTipUnitsTextFontStyle/FontStyleTransform,xam:DataToolTipUnitsTextFontFamily/FontStyleTransform,wf:DataToolTipUnitsTextFontFamily/FontStyleTransform,web:dataToolTipUnitsTextStyle/FontStyleTransform)String";

			// IDataToolTipCustomizable::DataToolTipUnitsTextFontWeight
			metadata["DataToolTipUnitsTextFontWeight"] = "(w:DataToolTipUnitsTextFontWeight/FontWeightTransform,xam:DataToolTipUnitsTextFontFamily/FontWeightTransform,wf:DataToolTipUnitsTextFontFamily/FontWeightTransform,web:dataToolTipUnitsTextStyle/FontWeightTransform)String";

			// IDataToolTipCustomizable::DataToolTipTitleTextMarginBottom
			metadata["DataToolTipTitleTextMarginBottom"] = "(w:DataToolTipTitleTextMargin.Bottom,wf:DataToolTipTitleTextMarginBottom)Number:double";

			// IDataToolTipCustomizable::DataToolTipTitleTextMarginLeft
			metadata["DataToolTipTitleTextMarginLeft"] = "(w:DataToolTipTitleTextMargin.Left,wf:DataToolTipTitleTextMarginLeft)Number:double";

			// IDataToolTipCustomizable::DataToolTipTitleTextMarginRight
			metadata["DataToolTipTitleTextMarginRight"] = "(w:DataToolTipTitleTextMargin.Right,wf:DataToolTipTitleTextMarginRight)Number:double";

			// IDataToolTipCustomizable::DataToolTipTitleTextMarginTop
			metadata["DataToolTipTitleTextMarginTop"] = "(w:DataToolTipTitleTextMargin.Top,wf:DataToolTipTitleTextMarginTop)Number:double";

			// IDataToolTipCustomizable::DataToolTipTitleTextColor
			metadata["DataToolTipTitleTextColor"] = "Brush";

			// IDataToolTipCustomizable::DataToolTipTitleTextFontFamily
			metadata["DataToolTipTitleTextFontFamily"] = "(w:DataToolTipTitleTextFontFamily/FontFamilyTransform,xam:DataToolTipTitleTextFontFamily,wf:DataToolTipTitleTextFontFamily,web:dataToolTipTitleTextStyle/FontFamilyTransform)String";

			// IDataToolTipCustomizable::DataToolTipTitleTextFontSize
			metadata["DataToolTipTitleTextFontSize"] = "(w:DataToolTipTitleTextFontSize,xam:DataToolTipTitleTextFontSize,wf:DataToolTipTitleTextFontSize,web:dataToolTipTitleTextStyle/FontSizeTransform)Number:double";

			// IDataToolTipCustomizable::DataToolTipTitleTextFontStyle
			metadata["DataToolTipTitleTextFontStyle"] = "(w:DataToolTipTitleTextFontStyle/FontStyleTransform,xam:DataToolTipTitleTextFontFamily/FontStyleTransform,wf:DataToolTipTitleTextFontFamily/FontStyleTransform,web:dataToolTipTitleTextStyle/FontStyleTransform)String";

			// IDataToolTipCustomizable::DataToolTipTitleTextFontWeight
			metadata["DataToolTipTitleTextFontWeight"] = "(w:DataToolTipTitleTextFontWeight/FontWeightTransform,xam:DataToolTipTitleTextFontFamily/FontWeightTransform,wf:DataToolTipTitleTextFontFamily/FontWeightTransform,web:dataToolTipTitleTextStyle/FontWeightTransform)String";

			// IDataToolTipCustomizable::DataToolTipLabelDisplayMode
			metadata["DataToolTipLabelDisplayMode"] = "ExportedType:string:DataLegendLabelMode";
			// Three names for the label display mode, the same spelling as the units mode list,
			// tied here to DataLegendLabelMode.
			metadata["DataToolTipLabelDisplayMode@names"] = "Auto;Visible;Hidden";

			// IDataToolTipCustomizable::DataToolTipLabelTextColor
			metadata["DataToolTipLabelTextColor"] = "Brush";

			// IDataToolTipCustomizable::DataToolTipLabelTextMarginBottom
			metadata["DataToolTipLabelTextMarginBottom"] = "(w:DataToolTipLabelTextMargin.Bottom,wf:DataToolTipLabelTextMarginBottom)Number:double";

			// IDataToolTipCustomizable::DataToolTipLabelTextMarginLeft
			metadata["DataToolTipLabelTextMarginLeft"] = "(w:DataToolTipLabelTextMargin.Left,wf:DataToolTipLabelTextMarginLeft)Number:double";

			// IDataToolTipCustomizable::DataToolTipLabelTextMarginRight
			metadata["DataToolTipLabelTextMarginRight"] = "(w:DataToolTipLabelTextMargin.Right,wf:DataToolTipLabelTextMarginRight)Number:double";

			// IDataToolTipCustomizable::DataToolTipLabelTextMarginTop
			metadata["DataToolTipLabelTextMarginTop"] = "(w:DataToolTipLabelTextMargin.Top,wf:DataToolTipLabelTextMarginTop)Number:double";

			// IDataToolTipCustomizable::DataToolTipLabelTextFontFamily
			metadata["DataToolTipLabelTextFontFamily"] = "(w:DataToolTipLabelTextFontFamily/FontFamilyTransform,xam:DataToolTipLabelTextFontFamily,wf:DataToolTipLabelTextFontFamily,web:dataToolTipLabelTextStyle/FontFamilyTransform)String";

			// IDataToolTipCustomizable::DataToolTipLabelTextFontSize
			metadata["DataToolTipLabelTextFontSize"] = "(w:DataToolTipLabelTextFontSize,xam:DataToolTipLabelTextFontSize,wf:DataToolTipLabelTextFontSize,web:dataToolTipLabelTextStyle/FontSizeTransform)Number:double";

			// IDataToolTipCustomizable::DataToolTipLabelTextFontStyle
			metadata["DataToolTipLabelTextFontStyle"] = "(w:DataToolTipLabelTextFontStyle/FontStyleTransform,xam:DataToolTipLabelTextFontFamily/FontStyleTransform,wf:DataToolTipLabelTextFontFamily/FontStyleTransform,web:dataToolTipLabelTextStyle/FontStyleTransform)String";

			// IDataToolTipCustomizable::DataToolTipLabelTextFontWeight
			metadata["DataToolTipLabelTextFontWeight"] = "(w:DataToolTipLabelTextFontWeight/FontWeightTransform,xam:DataToolTipLabelTextFontFamily/FontWeightTransform,wf:DataToolTipLabelTextFontFamily/FontWeightTransform,web:dataToolTipLabelTextStyle/FontWeightTransform)String";

			// ISortableCustomizable::SortDescriptions
			metadata["SortDescriptions"] = "Collection:ChartSortDescription:ChartSortDescriptionCollection:ChartSortDescription";

			// ISortableCustomizable::GroupSortDescriptions
			metadata["GroupSortDescriptions"] = "Collection:ChartSortDescription:ChartSortDescriptionCollection:ChartSortDescription";

			// ISortableCustomizable::GroupDescriptions
			metadata["GroupDescriptions"] = "Collection:ChartSortDescription:ChartSortDescriptionCollection:ChartSortDescription";

			// ISortableCustomizable::FilterExpressions
			metadata["FilterExpressions"] = "Collection:FilterExpression:FilterExpressionCollection:FilterExpression";

			// ISortableCustomizable::SummaryDescriptions
			metadata["SummaryDescriptions"] = "Collection:ChartSummaryDescription:ChartSummaryDescriptionCollection:ChartSummaryDescription";

			// ISortableCustomizable::InitialSortDescriptions
			metadata["InitialSortDescriptions"] = "Collection:ChartSortDescription:ChartSortDescriptionCollection:ChartSortDescription";

			// ISortableCustomizable::InitialGroupSortDescriptions
			metadata["InitialGroupSortDescriptions"] = "Collection:ChartSortDescription:ChartSortDescriptionCollection:ChartSortDescription";

			// ISortableCustomizable::InitialGroupDescriptions
			metadata["InitialGroupDescriptions"] = "Collection:ChartSortDescription:ChartSortDescriptionCollection:ChartSortDescription";

			// ISortableCustomizable::InitialSummaryDescriptions
			metadata["InitialSummaryDescriptions"] = "Collection:ChartSummaryDescription:ChartSummaryDescriptionCollection:ChartSummaryDescription";

			// ISortableCustomizable::InitialSorts
			metadata["InitialSorts"] = "String";

			// ISortableCustomizable::GroupSorts
			metadata["GroupSorts"] = "String";

			// ISortableCustomizable::InitialGroups
			metadata["InitialGroups"] = "String";

			// ISortableCustomizable::InitialSummaries
			metadata["InitialSummaries"] = "String";

			// This member returns an object that has probably been transformed
			metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:DataSource)DataRef::object";

			// ISortableCustomizable::DataSource
			metadata["DataSource"] = "(w:ItemsSource,xam:ItemsSource)ExportedType:BaseDataSource:BaseDataSource";

			// ISortableCustomizable::IncludedProperties
			metadata["IncludedProperties"] = "Array:string";

			// ISortableCustomizable::ExcludedProperties
			metadata["ExcludedProperties"] = "Array:string";

			// ICategoryCustomizable::Brushes
			metadata["Brushes"] = "BrushCollection:string";

			// ICategoryCustomizable::Outlines
			metadata["Outlines"] = "BrushCollection:string";

			// ICategoryCustomizable::ActualBrushes
			metadata["ActualBrushes"] = "BrushCollection:string";

			// ICategoryCustomizable::ActualOutlines
			metadata["ActualOutlines"] = "BrushCollection:string";

			// This member returns an object that has probably been transformed
			metadata["LegendRef"] = "(w:Legend,wf:Legend)DataRef::object";

			// IDomainChartCustomizable::IsHorizontalZoomEnabled
			metadata["IsHorizontalZoomEnabled"] = "Boolean";

			// IDomainChartCustomizable::IsVerticalZoomEnabled
			metadata["IsVerticalZoomEnabled"] = "Boolean";

			// IDomainChartCustomizable::ShouldDisplayMockData
			metadata["ShouldDisplayMockData"] = "Boolean";

			// IDomainChartCustomizable::ShouldUseSkeletonStyleForMockData
			metadata["ShouldUseSkeletonStyleForMockData"] = "Boolean";

			// IDomainChartCustomizable::IsSeriesHighlightingEnabled
			metadata["IsSeriesHighlightingEnabled"] = "Boolean";

			// IDomainChartCustomizable::WindowRect
			metadata["WindowRect"] = "Rect";

			// IDomainChartCustomizable::ChartTitle
			metadata["ChartTitle"] = "(w:Title,xam:Title,wf:Title)String";

			// IDomainChartCustomizable::Subtitle
			metadata["Subtitle"] = "String";

			// IDomainChartCustomizable::TitleAlignment
			metadata["TitleAlignment"] = "ExportedType:string:HorizontalAlignment";
			// Four names for title alignment: Left, Center, Right and Stretch. The subtitle
			// alignment entry below names the same HorizontalAlignment type and repeats this list.
			metadata["TitleAlignment@names"] = "Left;Center;Right;Stretch";

			// IDomainChartCustomizable::SubtitleAlignment
			metadata["SubtitleAlignment"] = "ExportedType:string:HorizontalAlignment";
			// Same four names as the title alignment above, for the same exported type, kept as a
			// separate literal.
			metadata["SubtitleAlignment@names"] = "Left;Center;Right;Stretch";

			// IDomainChartCustomizable::UnknownValuePlotting
			metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
			// Only two names here, LinearInterpolate and DontPlot, for how unknown values are
			// plotted.
			metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";

			// IDomainChartCustomizable::Resolution
			metadata["Resolution"] = "Number:double";

			// IDomainChartCustomizable::Thickness
			metadata["Thickness"] = "Number:double";

			// IDomainChartCustomizable::OutlineMode
			metadata["OutlineMode"] = "ExportedType:string:SeriesOutlineMode";
			// Three names for the series outline mode: Auto, Visible and Collapsed.
			metadata["OutlineMode@names"] = "Auto;Visible;Collapsed";

			// IDomainChartCustomizable::MarkerOutlineMode
			metadata["MarkerOutlineMode"] = "ExportedType:string:MarkerOutlineMode";
			// Three names for the marker outline: Auto, Normal, and MatchMarkerBrush, which ties
			// the outline to the marker brush.
			metadata["MarkerOutlineMode@names"] = "Auto;Normal;MatchMarkerBrush";

			// IDomainChartCustomizable::MarkerFillMode
			metadata["MarkerFillMode"] = "ExportedType:string:MarkerFillMode";
			// Three names for the marker fill, mirroring the outline list: Auto, Normal, and
			// MatchMarkerOutline, which ties the fill to the marker outline.
			metadata["MarkerFillMode@names"] = "Auto;Normal;MatchMarkerOutline";

			// IDomainChartCustomizable::MarkerFillOpacity
			metadata["MarkerFillOpacity"] = "Number:double";

			// IDomainChartCustomizable::MarkerThickness
			metadata["MarkerThickness"] = "Number:double";

			// IDomainChartCustomizable::MarkerTypes
			metadata["MarkerTypes"] = "Collection:string:MarkerTypeCollection:MarkerType";
			// The "@names" convention also covers a collection. MarkerTypes is described as a
			// string collection of MarkerType items, and this entry lists fourteen names, from
			// Unset through Hidden, that its items may take.
			metadata["MarkerTypes@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";

			// IDomainChartCustomizable::MarkerAutomaticBehavior
			metadata["MarkerAutomaticBehavior"] = "ExportedType:string:MarkerAutomaticBehavior";
			// Fourteen names for automatic marker behavior. The list starts with CircleSmart,
			// None, SmartIndexed and Indexed, then lists shapes from Circle to Hexagram. Those
			// shapes overlap the MarkerTypes list above, but this list has no Unset, Automatic or
			// Hidden.
			metadata["MarkerAutomaticBehavior@names"] = "CircleSmart;None;SmartIndexed;Indexed;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram";

			// IDomainChartCustomizable::MarkerBrushes
			metadata["MarkerBrushes"] = "BrushCollection:string";

			// IDomainChartCustomizable::MarkerOutlines
			metadata["MarkerOutlines"] = "BrushCollection:string";

			// IDomainChartCustomizable::MarkerMaxCount
			metadata["MarkerMaxCount"] = "Number:int";

			// IDomainChartCustomizable::AreaFillOpacity
			metadata["AreaFillOpacity"] = "Number:double";

			// IDomainChartCustomizable::AnimateSeriesWhenAxisRangeChanges
			metadata["AnimateSeriesWhenAxisRangeChanges"] = "Boolean";

			// IDomainChartCustomizable::TrendLineBrushes
			metadata["TrendLineBrushes"] = "BrushCollection:string";

			// IDomainChartCustomizable::TrendLineType
			metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
			// Fourteen trend line names: None, eight fit kinds from LinearFit to PowerLawFit, and
			// five averages from SimpleAverage to WeightedAverage. TrendLinePeriod, a Number:int
			// described further down, sits beside this setting.
			metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";

			// IDomainChartCustomizable::TrendLineThickness
			metadata["TrendLineThickness"] = "Number:double";

			// IDomainChartCustomizable::AlignsGridLinesToPixels
			metadata["AlignsGridLinesToPixels"] = "Boolean";

			// IDomainChartCustomizable::PlotAreaMarginLeft
			metadata["PlotAreaMarginLeft"] = "Number:double";

			// IDomainChartCustomizable::PlotAreaMarginTop
			metadata["PlotAreaMarginTop"] = "Number:double";

			// IDomainChartCustomizable::PlotAreaMarginRight
			metadata["PlotAreaMarginRight"] = "Number:double";

			// IDomainChartCustomizable::PlotAreaMarginBottom
			metadata["PlotAreaMarginBottom"] = "Number:double";

			// IDomainChartCustomizable::ComputedPlotAreaMarginMode
			metadata["ComputedPlotAreaMarginMode"] = "ExportedType:string:ComputedPlotAreaMarginMode";
			// Three names for the computed plot area margin mode: Auto, Series and None.
			metadata["ComputedPlotAreaMarginMode@names"] = "Auto;Series;None";

			// IDomainChartCustomizable::SeriesPlotAreaMarginHorizontalMode
			metadata["SeriesPlotAreaMarginHorizontalMode"] = "ExportedType:string:SeriesPlotAreaMarginHorizontalMode";
			// Six horizontal margin names. Apart from Auto and None, each pairs a left choice with
			// a right choice of Margin or Buffer, giving four combinations.
			metadata["SeriesPlotAreaMarginHorizontalMode@names"] = "Auto;LeftMarginRightMargin;LeftBufferRightBuffer;LeftMarginRightBuffer;LeftBufferRightMargin;None";

			// IDomainChartCustomizable::SeriesPlotAreaMarginVerticalMode
			metadata["SeriesPlotAreaMarginVerticalMode"] = "ExportedType:string:SeriesPlotAreaMarginVerticalMode";
			// Vertical counterpart with the same six-name layout, pairing bottom and top in place
			// of left and right.
			metadata["SeriesPlotAreaMarginVerticalMode@names"] = "Auto;BottomMarginTopMargin;BottomBufferTopBuffer;BottomMarginTopBuffer;BottomBufferTopMargin;None";

			// IDomainChartCustomizable::HighlightingMode
			metadata["HighlightingMode"] = "ExportedType:string:SeriesHighlightingMode";
			// Six names for highlighting mode: Auto, None, and Brighten and FadeOthers, each with
			// a Specific variant.
			metadata["HighlightingMode@names"] = "Auto;None;BrightenSpecific;Brighten;FadeOthersSpecific;FadeOthers";

			// IDomainChartCustomizable::HighlightingBehavior
			metadata["HighlightingBehavior"] = "ExportedType:string:SeriesHighlightingBehavior";
			// Five names for highlighting behavior: Auto, DirectlyOver, and three NearestItems
			// variants.
			metadata["HighlightingBehavior@names"] = "Auto;DirectlyOver;NearestItems;NearestItemsRetainMainShapes;NearestItemsAndSeries";

			// IDomainChartCustomizable::LegendHighlightingMode
			metadata["LegendHighlightingMode"] = "ExportedType:string:LegendHighlightingMode";
			// Three names for legend highlighting: Auto, None and MatchSeries.
			metadata["LegendHighlightingMode@names"] = "Auto;None;MatchSeries";

			// IDomainChartCustomizable::LegendItemBadgeShape
			metadata["LegendItemBadgeShape"] = "ExportedType:string:LegendItemBadgeShape";
			// Eight names, Automatic through Hidden, identical to the tooltip badge shape list
			// because both descriptors name LegendItemBadgeShape.
			metadata["LegendItemBadgeShape@names"] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";

			// IDomainChartCustomizable::LegendItemBadgeMode
			metadata["LegendItemBadgeMode"] = "ExportedType:string:LegendItemBadgeMode";
			// Two names for legend badge mode: Simplified and MatchSeries.
			metadata["LegendItemBadgeMode@names"] = "Simplified;MatchSeries";

			// IDomainChartCustomizable::TrendLinePeriod
			metadata["TrendLinePeriod"] = "Number:int";

			// IDomainChartCustomizable::ToolTipType
			metadata["ToolTipType"] = "ExportedType:string:ToolTipType";
			// Five tooltip types: Default, Item, Category, None and Data. Unlike most lists here,
			// this one starts with Default rather than Auto.
			metadata["ToolTipType@names"] = "Default;Item;Category;None;Data";

			// IDomainChartCustomizable::CrosshairsDisplayMode
			metadata["CrosshairsDisplayMode"] = "ExportedType:string:CrosshairsDisplayMode";
			// Five crosshair display names: Auto, None, Horizontal, Vertical and Both.
			metadata["CrosshairsDisplayMode@names"] = "Auto;None;Horizontal;Vertical;Both";

			// IDomainChartCustomizable::CrosshairsSnapToData
			metadata["CrosshairsSnapToData"] = "Boolean";

			// IDomainChartCustomizable::CrosshairsLineVerticalStroke
			metadata["CrosshairsLineVerticalStroke"] = "Brush";

			// IDomainChartCustomizable::CrosshairsLineThickness
			metadata["CrosshairsLineThickness"] = "Number:double";

			// IDomainChartCustomizable::CrosshairsLineHorizontalStroke
			metadata["CrosshairsLineHorizontalStroke"] = "Brush";

			// IDomainChartCustomizable::CrosshairsAnnotationEnabled
			metadata["CrosshairsAnnotationEnabled"] = "Boolean";

			// IDomainChartCustomizable::CrosshairsAnnotationXAxisBackground
			metadata["CrosshairsAnnotationXAxisBackground"] = "Brush";

			// IDomainChartCustomizable::CrosshairsAnnotationYAxisBackground
			metadata["CrosshairsAnnotationYAxisBackground"] = "Brush";

			// IDomainChartCustomizable::CrosshairsAnnotationXAxisTextColor
			metadata["CrosshairsAnnotationXAxisTextColor"] = "Brush";

			// IDomainChartCustomizable::CrosshairsAnnotationYAxisTextColor
			metadata["CrosshairsAnnotationYAxisTextColor"] = "Brush";

			// IDomainChartCustomizable::CrosshairsAnnotationXAxisPrecision
			metadata["CrosshairsAnnotationXAxisPrecision"] = "Number:int";

			// IDomainChartCustomizable::CrosshairsAnnotationYAxisPrecision
			metadata["CrosshairsAnnotationYAxisPrecision"] = "Number:int";

			// IDomainChartCustomizable::ShouldAvoidAxisAnnotationCollisions
			metadata["ShouldAvoidAxisAnnotationCollisions"] = "Boolean";

			// IDomainChartCustomizable::ShouldPanOnMaximumZoom
			metadata["ShouldPanOnMaximumZoom"] = "Boolean";

			// IDomainChartCustomizable::FinalValueAnnotationsVisible
			metadata["FinalValueAnnotationsVisible"] = "Boolean";

			// IDomainChartCustomizable::FinalValueAnnotationsBackground
			metadata["FinalValueAnnotationsBackground"] = "Brush";

			// IDomainChartCustomizable::FinalValueAnnotationsTextColor
			metadata["FinalValueAnnotationsTextColor"] = "Brush";

			// IDomainChartCustomizable::FinalValueAnnotationsPrecision
			metadata["FinalValueAnnotationsPrecision"] = "Number:int";

			// IDomainChartCustomizable::AutoCalloutsVisible
			metadata["AutoCalloutsVisible"] = "Boolean";

			// IDomainChartCustomizable::CalloutsVisible
			metadata["CalloutsVisible"] = "Boolean";

			// IDomainChartCustomizable::CalloutStyleUpdatingEventEnabled
			metadata["CalloutStyleUpdatingEventEnabled"] = "Boolean";

			// This member returns an object that has probably been transformed
			metadata["CalloutsDataSourceRef"] = "(w:CalloutsItemsSource,xam:CalloutsItemsSource,wf:CalloutsDataSource)DataRef::object";

			// IDomainChartCustomizable::CalloutsAllowedPositions
			metadata["CalloutsAllowedPositions"] = "Collection:string:CalloutPlacementPositionsCollection:CalloutPlacementPositions";
			// Eight allowed callout positions, for a string collection of
			// CalloutPlacementPositions items. There are four sides followed by four corners, from
			// Top through BottomRight.
			metadata["CalloutsAllowedPositions@names"] = "Top;Left;Right;Bottom;TopLeft;TopRight;BottomLeft;BottomRight";

			// IDomainChartCustomizable::CalloutsXMemberPath
			metadata["CalloutsXMemberPath"] = "String";

			// IDomainChartCustomizable::CalloutsYMemberPath
			metadata["CalloutsYMemberPath"] = "String";

			// IDomainChartCustomizable::CalloutsLabelMemberPath
			metadata["CalloutsLabelMemberPath"] = "String";

			// IDomainChartCustomizable::CalloutsContentMemberPath
			metadata["CalloutsContentMemberPath"] = "String";

			// IDomainChartCustomizable::ValueLines
			metadata["ValueLines"] = "Collection:string:ValueModeCollection:ValueLayerValueMode";
			// Seven value line names for a string collection of ValueLayerValueMode items. After
			// Auto come Minimum, Maximum and Average, then their Global counterparts.
			metadata["ValueLines@names"] = "Auto;Minimum;Maximum;Average;GlobalMinimum;GlobalMaximum;GlobalAverage";

			// IDomainChartCustomizable::ValueLinesBrushes
			metadata["ValueLinesBrushes"] = "BrushCollection:string";

			// IDomainChartCustomizable::ValueLinesThickness
			metadata["ValueLinesThickness"] = "Number:double";

			// IDomainChartCustomizable::HorizontalViewScrollbarMode
			metadata["HorizontalViewScrollbarMode"] = "ExportedType:string:SeriesViewerScrollbarMode";
			// Four scrollbar mode names: None, Fading, FadeToLine and Persistent. The vertical
			// mode below names the same SeriesViewerScrollbarMode type with the same list.
			metadata["HorizontalViewScrollbarMode@names"] = "None;Fading;FadeToLine;Persistent";

			// IDomainChartCustomizable::VerticalViewScrollbarMode
			metadata["VerticalViewScrollbarMode"] = "ExportedType:string:SeriesViewerScrollbarMode";
			// Same four names as the horizontal scrollbar mode, for the same exported type, kept
			// as a separate literal.
			metadata["VerticalViewScrollbarMode@names"] = "None;Fading;FadeToLine;Persistent";

			// IDomainChartCustomizable::HorizontalViewScrollbarPosition
			metadata["HorizontalViewScrollbarPosition"] = "ExportedType:string:SeriesViewerHorizontalScrollbarPosition";
			// Three horizontal scrollbar positions: Auto, InsideBottom and InsideTop.
			metadata["HorizontalViewScrollbarPosition@names"] = "Auto;InsideBottom;InsideTop";

			// IDomainChartCustomizable::VerticalViewScrollbarPosition
			metadata["VerticalViewScrollbarPosition"] = "ExportedType:string:SeriesViewerVerticalScrollbarPosition";
			// Three vertical scrollbar positions: Auto, InsideLeft and InsideRight, the side-based
			// counterpart of the horizontal list.
			metadata["VerticalViewScrollbarPosition@names"] = "Auto;InsideLeft;InsideRight";

			// IDomainChartCustomizable::HorizontalViewScrollbarFill
			metadata["HorizontalViewScrollbarFill"] = "Brush";

			// IDomainChartCustomizable::HorizontalViewScrollbarOutline
			metadata["HorizontalViewScrollbarOutline"] = "Brush";

			// IDomainChartCustomizable::HorizontalViewScrollbarStrokeThickness
			metadata["HorizontalViewScrollbarStrokeThickness"] = "Number:double";

			// IDomainChartCustomizable::HorizontalViewScrollbarMaxOpacity
			metadata["HorizontalViewScrollbarMaxOpacity"] = "Number:double";

			// IDomainChartCustomizable::HorizontalViewScrollbarCornerRadius
			metadata["HorizontalViewScrollbarCornerRadius"] = "Number:double";

			// IDomainChartCustomizable::HorizontalViewScrollbarHeight
			metadata["HorizontalViewScrollbarHeight"] = "Number:double";

			// IDomainChartCustomizable::HorizontalViewScrollbarInset
			metadata["HorizontalViewScrollbarInset"] = "Number:double";

			// IDomainChartCustomizable::HorizontalViewScrollbarTrackStartInset
			metadata["HorizontalViewScrollbarTrackStartInset"] = "Number:double";

			// IDomainChartCustomizable::HorizontalViewScrollbarTrackEndInset
			metadata["HorizontalViewScrollbarTrackEndInset"] = "Number:double";

			// IDomainChartCustomizable::HorizontalViewScrollbarShouldAddAutoTrackInsets
			metadata["HorizontalViewScrollbarShouldAddAutoTrackInsets"] = "Boolean";

			// IDomainChartCustomizable::VerticalViewScrollbarFill
			metadata["VerticalViewScrollbarFill"] = "Brush";

			// IDomainChartCustomizable::VerticalViewScrollbarOutline
			metadata["VerticalViewScrollbarOutline"] = "Brush";

			// IDomainChartCustomizable::VerticalViewScrollbarStrokeThickness
			metadata["VerticalViewScrollbarStrokeThickness"] = "Number:double";

			// IDomainChartCustomizable::VerticalViewScrollbarMaxOpacity
			metadata["VerticalViewScrollbarMaxOpacity"] = "Number:double";

			// IDomainChartCustomizable::VerticalViewScrollbarCornerRadius
			metadata["VerticalViewScrollbarCornerRadius"] = "Number:double";

			// IDomainChartCustomizable::VerticalViewScrollbarWidth
			metadata["VerticalViewScrollbarWidth"] = "Number:double";

			// IDomainChartCustomizable::VerticalViewScrollbarInset
			metadata["VerticalViewScrollbarInset"] = "Number:double";

			// IDomainChartCustomizable::VerticalViewScrollbarTrackStartInset
			metadata["VerticalViewScrollbarTrackStartInset"] = "Number:double";

			// IDomainChartCustomizable::VerticalViewScrollbarTrackEndInset
			metadata["VerticalViewScrollbarTrackEndInset"] = "Number:double";

			// IDomainChartCustomizable::VerticalViewScrollbarShouldAddAutoTrackInsets
			metadata["VerticalViewScrollbarShouldAddAutoTrackInsets"] = "Boolean";

			// IDomainChartCustomizable::WindowRectMinWidth
			metadata["WindowRectMinWidth"] = "Number:double";

			// IDomainChartCustomizable::WindowRectMinHeight
			metadata["WindowRectMinHeight"] = "Number:double";

			// IDomainChartCustomizable::WindowSizeMinWidth
			metadata["WindowSizeMinWidth"] = "Number:double";

			// IDomainChartCustomizable::WindowSizeMinHeight
			metadata["WindowSizeMinHeight"] = "Number:double";

			// This is a reference to an event
			metadata["SeriesAddedRef"] = "EventRef::seriesAdded";

			// This is a reference to an event
			metadata["SeriesRemovedRef"] = "EventRef::seriesRemoved";

			// This is a reference to an event
			metadata["SeriesPointerEnterRef"] = "EventRef::seriesPointerEnter";

			// This is a reference to an event
			metadata["SeriesPointerLeaveRef"] = "EventRef::seriesPointerLeave";

			// This is a reference to an event
			metadata["SeriesPointerMoveRef"] = "EventRef::seriesPointerMove";

			// This is a reference to an event
			metadata["SeriesPointerDownRef"] = "EventRef::seriesPointerDown";

			// This is a reference to an event
			metadata["SeriesPointerUpRef"] = "EventRef::seriesPointerUp";

			// This is a reference to an event
			metadata["CalloutStyleUpdatingRef"] = "EventRef::calloutStyleUpdating";

			// This is a reference to an event
			metadata["CalloutRenderStyleUpdatingRef"] = "EventRef::calloutRenderStyleUpdating";
		}
				
		/// <summary>
		/// This helper type method is used to register description metadata for the referenced type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// Must run before the next line. On the very first call, this is what turns _metadata
			// from null into the filled table. It also registers the four event-argument
			// descriptions with the context the first time this context is seen.
			EnsureMetadata(context);
			// Runs on every call, even when EnsureMetadata returned early because the context
			// already had the table. Each context is handed the same shared dictionary object
			// under "DomainChart", so anything that changes that object changes what every later
			// Register call passes.
			context.Register("DomainChart", _metadata);
		}
	}
}
