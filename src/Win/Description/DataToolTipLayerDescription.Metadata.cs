/*
 * Describes the settable properties of a data tooltip layer as a map from property name to a type
 * string. Register passes that map, together with a factory for DataToolTipLayerDescription, to a
 * TypeDescriptionContext under the key "DataToolTipLayer". The map is built into one static
 * dictionary the first time Register runs and is reused for every context after that. FillMetadata
 * lets AnnotationLayerDescriptionMetadata.FillMetadata write its entries first and then adds this
 * layer's own, so a key written later replaces an inherited key of the same name.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Has only static members, so it is used without instances. FillMetadata is internal, so other
    /// classes in the assembly can call it the same way this class calls
    /// AnnotationLayerDescriptionMetadata.FillMetadata.
    /// </summary>
    public class DataToolTipLayerDescriptionMetadata
	{
		/// <summary>
		/// Null means the map has not been built yet. Once filled, this same instance is passed to
		/// the HasMetadata, MarkSeen and Register calls of every context.
		/// </summary>
		private static Dictionary<string, string> _metadata = null;

		/// <summary>
		/// Makes sure _metadata exists before Register uses it, then marks the map as seen on this
		/// context unless the context already reports having it.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The first call creates and fills the dictionary. Every later call, from this context
			// or another, skips to the seen check and uses the same instance.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// The early return means MarkSeen is reached only when HasMetadata returns false for
			// this context.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Entries are written through the indexer, which adds a key or replaces an existing one,
		/// so the order of writes decides which value wins. Each value is a type string: a plain
		/// name such as "Boolean", "String" or "Brush", a kind with a qualifier such as
		/// "Number:double" or "Array:string", or a longer colon-separated form.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// This call has to come before this layer's own entries. If it ran after them, an
			// inherited key with the same name would replace this layer's value.
			AnnotationLayerDescriptionMetadata.FillMetadata(metadata);

			// A parenthesized prefix comes before the type "DataRef::object". Each comma-separated
			// item in the prefix pairs a tag before the colon with the member name used for that
			// tag, which here is TargetAxis for both the w and wf tags.
			metadata["TargetAxisRef"] = "(w:TargetAxis,wf:TargetAxis)DataRef::object";
			metadata["UseInterpolation"] = "Boolean";
			// Enum-typed entries come in pairs. The base key holds "ExportedType:string:" plus the
			// enum type name, and the same key with "@names" holds its member names separated by
			// semicolons, here the three names Auto, Grouped and Individual. The Actual
			// counterpart below repeats the list as a separate string, so an edit to one list does
			// not reach the other.
			metadata["GroupingMode"] = "ExportedType:string:DataToolTipLayerGroupingMode";
			metadata["GroupingMode@names"] = "Auto;Grouped;Individual";
			metadata["ActualGroupingMode"] = "ExportedType:string:DataToolTipLayerGroupingMode";
			metadata["ActualGroupingMode@names"] = "Auto;Grouped;Individual";
			// The offsets are plain "Number:double" entries with no prefix, unlike the margin
			// entries further down.
			metadata["PositionOffsetX"] = "Number:double";
			metadata["PositionOffsetY"] = "Number:double";
			metadata["DefaultPositionOffsetX"] = "Number:double";
			metadata["DefaultPositionOffsetY"] = "Number:double";
			// This list has 16 names, as does the Y list below, which follows the same pattern
			// with Top and Bottom in place of Left and Right.
			metadata["GroupedPositionModeX"] = "ExportedType:string:DataTooltipGroupedPositionX";
			metadata["GroupedPositionModeX@names"] = "Auto;SnapLeft;SnapRight;SnapMiddle;LeftEdgeSnapLeft;LeftEdgeSnapRight;LeftEdgeSnapMiddle;RightEdgeSnapLeft;RightEdgeSnapRight;RightEdgeSnapMiddle;TrackLeft;TrackRight;TrackMiddle;PinLeft;PinRight;PinMiddle";
			metadata["ActualGroupedPositionModeX"] = "ExportedType:string:DataTooltipGroupedPositionX";
			metadata["ActualGroupedPositionModeX@names"] = "Auto;SnapLeft;SnapRight;SnapMiddle;LeftEdgeSnapLeft;LeftEdgeSnapRight;LeftEdgeSnapMiddle;RightEdgeSnapLeft;RightEdgeSnapRight;RightEdgeSnapMiddle;TrackLeft;TrackRight;TrackMiddle;PinLeft;PinRight;PinMiddle";
			metadata["GroupedPositionModeY"] = "ExportedType:string:DataTooltipGroupedPositionY";
			metadata["GroupedPositionModeY@names"] = "Auto;SnapTop;SnapBottom;SnapMiddle;TopEdgeSnapTop;TopEdgeSnapBottom;TopEdgeSnapMiddle;BottomEdgeSnapTop;BottomEdgeSnapBottom;BottomEdgeSnapMiddle;TrackTop;TrackBottom;TrackMiddle;PinTop;PinBottom;PinMiddle";
			metadata["ActualGroupedPositionModeY"] = "ExportedType:string:DataTooltipGroupedPositionY";
			metadata["ActualGroupedPositionModeY@names"] = "Auto;SnapTop;SnapBottom;SnapMiddle;TopEdgeSnapTop;TopEdgeSnapBottom;TopEdgeSnapMiddle;BottomEdgeSnapTop;BottomEdgeSnapBottom;BottomEdgeSnapMiddle;TrackTop;TrackBottom;TrackMiddle;PinTop;PinBottom;PinMiddle";
			metadata["ShouldUpdateWhenSeriesDataChanges"] = "Boolean";
			// The four series and column filters are typed "Array:string" rather than "String".
			metadata["IncludedSeries"] = "Array:string";
			metadata["ExcludedSeries"] = "Array:string";
			metadata["IncludedColumns"] = "Array:string";
			metadata["ExcludedColumns"] = "Array:string";
			metadata["ValueFormatAbbreviation"] = "ExportedType:string:DataAbbreviationMode";
			metadata["ValueFormatAbbreviation@names"] = "Auto;Independent;Shared;Kilo;Million;Billion;Trillion;Quadrillion;Unset;None";
			// The two fraction counts are "Number:int", while the offsets and margins are
			// "Number:double"; the qualifier after the colon carries the numeric type.
			metadata["ValueFormatMaxFractions"] = "Number:int";
			metadata["ValueFormatMinFractions"] = "Number:int";
			metadata["ValueFormatMode"] = "ExportedType:string:DataLegendValueMode";
			metadata["ValueFormatMode@names"] = "Auto;Decimal;Currency";
			metadata["ValueFormatCulture"] = "String";
			metadata["ValueFormatUseGrouping"] = "Boolean";
			metadata["ValueFormatString"] = "String";
			// A Collection entry has four colon-separated parts: the kind, then FormatSpecifier,
			// FormatSpecifierCollection and FormatSpecifier again. HeaderFormatSpecifiers below
			// uses the same string.
			metadata["ValueFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			// Each margin is split into four flat keys: Bottom, Left, Right and Top. The prefix
			// maps the w tag to a dotted sub-member such as ValueRowMargin.Bottom and the wf tag
			// to the flat name ValueRowMarginBottom. Every margin group in this method has this
			// four-key shape.
			metadata["ValueRowMarginBottom"] = "(w:ValueRowMargin.Bottom,wf:ValueRowMarginBottom)Number:double";
			metadata["ValueRowMarginLeft"] = "(w:ValueRowMargin.Left,wf:ValueRowMarginLeft)Number:double";
			metadata["ValueRowMarginRight"] = "(w:ValueRowMargin.Right,wf:ValueRowMarginRight)Number:double";
			metadata["ValueRowMarginTop"] = "(w:ValueRowMargin.Top,wf:ValueRowMarginTop)Number:double";
			metadata["ValueRowVisible"] = "Boolean";
			metadata["ValueTextWhenMissingData"] = "String";
			metadata["ValueTextUseSeriesColors"] = "Boolean";
			metadata["ValueTextMarginBottom"] = "(w:ValueTextMargin.Bottom,wf:ValueTextMarginBottom)Number:double";
			metadata["ValueTextMarginLeft"] = "(w:ValueTextMargin.Left,wf:ValueTextMarginLeft)Number:double";
			metadata["ValueTextMarginRight"] = "(w:ValueTextMargin.Right,wf:ValueTextMarginRight)Number:double";
			metadata["ValueTextMarginTop"] = "(w:ValueTextMargin.Top,wf:ValueTextMarginTop)Number:double";
			// Colors are typed "Brush", not String or Number.
			metadata["ValueTextColor"] = "Brush";
			// Font entries carry four tags: w, xam, wf and web. An item may add a slash and a
			// transform name after the member. For example, the web tag maps the four ValueText
			// font keys to the one member valueTextStyle, each with its own transform:
			// FontFamilyTransform, FontSizeTransform, FontStyleTransform or FontWeightTransform.
			metadata["ValueTextFontFamily"] = "(w:ValueTextFontFamily/FontFamilyTransform,xam:ValueTextFontFamily,wf:ValueTextFontFamily,web:valueTextStyle/FontFamilyTransform)String";
			metadata["ValueTextFontSize"] = "(w:ValueTextFontSize,xam:ValueTextFontSize,wf:ValueTextFontSize,web:valueTextStyle/FontSizeTransform)Number:double";
			metadata["ValueTextFontStyle"] = "(w:ValueTextFontStyle/FontStyleTransform,xam:ValueTextFontFamily/FontStyleTransform,wf:ValueTextFontFamily/FontStyleTransform,web:valueTextStyle/FontStyleTransform)String";
			metadata["ValueTextFontWeight"] = "(w:ValueTextFontWeight/FontWeightTransform,xam:ValueTextFontFamily/FontWeightTransform,wf:ValueTextFontFamily/FontWeightTransform,web:valueTextStyle/FontWeightTransform)String";
			metadata["HeaderFormatString"] = "String";
			metadata["HeaderFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			metadata["HeaderFormatCulture"] = "String";
			metadata["HeaderFormatDate"] = "ExportedType:string:DataLegendHeaderDateMode";
			metadata["HeaderFormatDate@names"] = "Auto;ShortStyle;LongStyle;MediumStyle;FullStyle;None";
			metadata["HeaderFormatTime"] = "ExportedType:string:DataLegendHeaderTimeMode";
			metadata["HeaderFormatTime@names"] = "Auto;ShortStyle;LongStyle;MediumStyle;FullStyle;None";
			metadata["HeaderText"] = "String";
			metadata["HeaderTextColor"] = "Brush";
			metadata["HeaderTextMarginBottom"] = "(w:HeaderTextMargin.Bottom,wf:HeaderTextMarginBottom)Number:double";
			metadata["HeaderTextMarginLeft"] = "(w:HeaderTextMargin.Left,wf:HeaderTextMarginLeft)Number:double";
			metadata["HeaderTextMarginRight"] = "(w:HeaderTextMargin.Right,wf:HeaderTextMarginRight)Number:double";
			metadata["HeaderTextMarginTop"] = "(w:HeaderTextMargin.Top,wf:HeaderTextMarginTop)Number:double";
			metadata["HeaderRowMarginBottom"] = "(w:HeaderRowMargin.Bottom,wf:HeaderRowMarginBottom)Number:double";
			metadata["HeaderRowMarginLeft"] = "(w:HeaderRowMargin.Left,wf:HeaderRowMarginLeft)Number:double";
			metadata["HeaderRowMarginRight"] = "(w:HeaderRowMargin.Right,wf:HeaderRowMarginRight)Number:double";
			metadata["HeaderRowMarginTop"] = "(w:HeaderRowMargin.Top,wf:HeaderRowMarginTop)Number:double";
			metadata["HeaderRowVisible"] = "Boolean";
			metadata["HeaderTextFontFamily"] = "(w:HeaderTextFontFamily/FontFamilyTransform,xam:HeaderTextFontFamily,wf:HeaderTextFontFamily,web:headerTextStyle/FontFamilyTransform)String";
			metadata["HeaderTextFontSize"] = "(w:HeaderTextFontSize,xam:HeaderTextFontSize,wf:HeaderTextFontSize,web:headerTextStyle/FontSizeTransform)Number:double";
			metadata["HeaderTextFontStyle"] = "(w:HeaderTextFontStyle/FontStyleTransform,xam:HeaderTextFontFamily/FontStyleTransform,wf:HeaderTextFontFamily/FontStyleTransform,web:headerTextStyle/FontStyleTransform)String";
			metadata["HeaderTextFontWeight"] = "(w:HeaderTextFontWeight/FontWeightTransform,xam:HeaderTextFontFamily/FontWeightTransform,wf:HeaderTextFontFamily/FontWeightTransform,web:headerTextStyle/FontWeightTransform)String";
			metadata["SummaryTitleTextColor"] = "Brush";
			metadata["SummaryTitleTextFontFamily"] = "(w:SummaryTitleTextFontFamily/FontFamilyTransform,xam:SummaryTitleTextFontFamily,wf:SummaryTitleTextFontFamily,web:summaryTitleTextStyle/FontFamilyTransform)String";
			metadata["SummaryTitleTextFontSize"] = "(w:SummaryTitleTextFontSize,xam:SummaryTitleTextFontSize,wf:SummaryTitleTextFontSize,web:summaryTitleTextStyle/FontSizeTransform)Number:double";
			metadata["SummaryTitleTextFontStyle"] = "(w:SummaryTitleTextFontStyle/FontStyleTransform,xam:SummaryTitleTextFontFamily/FontStyleTransform,wf:SummaryTitleTextFontFamily/FontStyleTransform,web:summaryTitleTextStyle/FontStyleTransform)String";
			metadata["SummaryTitleTextFontWeight"] = "(w:SummaryTitleTextFontWeight/FontWeightTransform,xam:SummaryTitleTextFontFamily/FontWeightTransform,wf:SummaryTitleTextFontFamily/FontWeightTransform,web:summaryTitleTextStyle/FontWeightTransform)String";
			// SummaryType follows the same enum pattern as GroupingMode, with six names in its
			// @names key.
			metadata["SummaryType"] = "ExportedType:string:DataLegendSummaryType";
			metadata["SummaryType@names"] = "Auto;Total;Average;Min;Max;None";
			metadata["SummaryTitleText"] = "String";
			metadata["SummaryTitleTextMarginBottom"] = "(w:SummaryTitleTextMargin.Bottom,wf:SummaryTitleTextMarginBottom)Number:double";
			metadata["SummaryTitleTextMarginLeft"] = "(w:SummaryTitleTextMargin.Left,wf:SummaryTitleTextMarginLeft)Number:double";
			metadata["SummaryTitleTextMarginRight"] = "(w:SummaryTitleTextMargin.Right,wf:SummaryTitleTextMarginRight)Number:double";
			metadata["SummaryTitleTextMarginTop"] = "(w:SummaryTitleTextMargin.Top,wf:SummaryTitleTextMarginTop)Number:double";
			metadata["SummaryRowMarginBottom"] = "(w:SummaryRowMargin.Bottom,wf:SummaryRowMarginBottom)Number:double";
			metadata["SummaryRowMarginLeft"] = "(w:SummaryRowMargin.Left,wf:SummaryRowMarginLeft)Number:double";
			metadata["SummaryRowMarginRight"] = "(w:SummaryRowMargin.Right,wf:SummaryRowMarginRight)Number:double";
			metadata["SummaryRowMarginTop"] = "(w:SummaryRowMargin.Top,wf:SummaryRowMarginTop)Number:double";
			metadata["SummaryValueTextColor"] = "Brush";
			metadata["SummaryValueTextFontFamily"] = "(w:SummaryValueTextFontFamily/FontFamilyTransform,xam:SummaryValueTextFontFamily,wf:SummaryValueTextFontFamily,web:summaryValueTextStyle/FontFamilyTransform)String";
			metadata["SummaryValueTextFontSize"] = "(w:SummaryValueTextFontSize,xam:SummaryValueTextFontSize,wf:SummaryValueTextFontSize,web:summaryValueTextStyle/FontSizeTransform)Number:double";
			metadata["SummaryValueTextFontStyle"] = "(w:SummaryValueTextFontStyle/FontStyleTransform,xam:SummaryValueTextFontFamily/FontStyleTransform,wf:SummaryValueTextFontFamily/FontStyleTransform,web:summaryValueTextStyle/FontStyleTransform)String";
			metadata["SummaryValueTextFontWeight"] = "(w:SummaryValueTextFontWeight/FontWeightTransform,xam:SummaryValueTextFontFamily/FontWeightTransform,wf:SummaryValueTextFontFamily/FontWeightTransform,web:summaryValueTextStyle/FontWeightTransform)String";
			metadata["SummaryLabelText"] = "String";
			metadata["SummaryLabelTextColor"] = "Brush";
			metadata["SummaryLabelTextFontFamily"] = "(w:SummaryLabelTextFontFamily/FontFamilyTransform,xam:SummaryLabelTextFontFamily,wf:SummaryLabelTextFontFamily,web:summaryLabelTextStyle/FontFamilyTransform)String";
			metadata["SummaryLabelTextFontSize"] = "(w:SummaryLabelTextFontSize,xam:SummaryLabelTextFontSize,wf:SummaryLabelTextFontSize,web:summaryLabelTextStyle/FontSizeTransform)Number:double";
			metadata["SummaryLabelTextFontStyle"] = "(w:SummaryLabelTextFontStyle/FontStyleTransform,xam:SummaryLabelTextFontFamily/FontStyleTransform,wf:SummaryLabelTextFontFamily/FontStyleTransform,web:summaryLabelTextStyle/FontStyleTransform)String";
			metadata["SummaryLabelTextFontWeight"] = "(w:SummaryLabelTextFontWeight/FontWeightTransform,xam:SummaryLabelTextFontFamily/FontWeightTransform,wf:SummaryLabelTextFontFamily/FontWeightTransform,web:summaryLabelTextStyle/FontWeightTransform)String";
			metadata["SummaryUnitsText"] = "String";
			metadata["SummaryUnitsTextColor"] = "Brush";
			metadata["SummaryUnitsTextFontFamily"] = "(w:SummaryUnitsTextFontFamily/FontFamilyTransform,xam:SummaryUnitsTextFontFamily,wf:SummaryUnitsTextFontFamily,web:summaryUnitsTextStyle/FontFamilyTransform)String";
			metadata["SummaryUnitsTextFontSize"] = "(w:SummaryUnitsTextFontSize,xam:SummaryUnitsTextFontSize,wf:SummaryUnitsTextFontSize,web:summaryUnitsTextStyle/FontSizeTransform)Number:double";
			metadata["SummaryUnitsTextFontStyle"] = "(w:SummaryUnitsTextFontStyle/FontStyleTransform,xam:SummaryUnitsTextFontFamily/FontStyleTransform,wf:SummaryUnitsTextFontFamily/FontStyleTransform,web:summaryUnitsTextStyle/FontStyleTransform)String";
			metadata["SummaryUnitsTextFontWeight"] = "(w:SummaryUnitsTextFontWeight/FontWeightTransform,xam:SummaryUnitsTextFontFamily/FontWeightTransform,wf:SummaryUnitsTextFontFamily/FontWeightTransform,web:summaryUnitsTextStyle/FontWeightTransform)String";
			metadata["BadgeMarginBottom"] = "(w:BadgeMargin.Bottom,wf:BadgeMarginBottom)Number:double";
			metadata["BadgeMarginLeft"] = "(w:BadgeMargin.Left,wf:BadgeMarginLeft)Number:double";
			metadata["BadgeMarginRight"] = "(w:BadgeMargin.Right,wf:BadgeMarginRight)Number:double";
			metadata["BadgeMarginTop"] = "(w:BadgeMargin.Top,wf:BadgeMarginTop)Number:double";
			// This @names list starts with Automatic instead of Auto; each name is stored exactly
			// as written here.
			metadata["BadgeShape"] = "ExportedType:string:LegendItemBadgeShape";
			metadata["BadgeShape@names"] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
			// UnitsDisplayMode and LabelDisplayMode below list the same three names, Auto, Visible
			// and Hidden, but name different enum types.
			metadata["UnitsDisplayMode"] = "ExportedType:string:DataLegendUnitsMode";
			metadata["UnitsDisplayMode@names"] = "Auto;Visible;Hidden";
			metadata["UnitsText"] = "String";
			metadata["UnitsTextColor"] = "Brush";
			metadata["UnitsTextMarginBottom"] = "(w:UnitsTextMargin.Bottom,wf:UnitsTextMarginBottom)Number:double";
			metadata["UnitsTextMarginLeft"] = "(w:UnitsTextMargin.Left,wf:UnitsTextMarginLeft)Number:double";
			metadata["UnitsTextMarginRight"] = "(w:UnitsTextMargin.Right,wf:UnitsTextMarginRight)Number:double";
			metadata["UnitsTextMarginTop"] = "(w:UnitsTextMargin.Top,wf:UnitsTextMarginTop)Number:double";
			metadata["UnitsTextFontFamily"] = "(w:UnitsTextFontFamily/FontFamilyTransform,xam:UnitsTextFontFamily,wf:UnitsTextFontFamily,web:unitsTextStyle/FontFamilyTransform)String";
			metadata["UnitsTextFontSize"] = "(w:UnitsTextFontSize,xam:UnitsTextFontSize,wf:UnitsTextFontSize,web:unitsTextStyle/FontSizeTransform)Number:double";
			metadata["UnitsTextFontStyle"] = "(w:UnitsTextFontStyle/FontStyleTransform,xam:UnitsTextFontFamily/FontStyleTransform,wf:UnitsTextFontFamily/FontStyleTransform,web:unitsTextStyle/FontStyleTransform)String";
			metadata["UnitsTextFontWeight"] = "(w:UnitsTextFontWeight/FontWeightTransform,xam:UnitsTextFontFamily/FontWeightTransform,wf:UnitsTextFontFamily/FontWeightTransform,web:unitsTextStyle/FontWeightTransform)String";
			metadata["TitleTextMarginBottom"] = "(w:TitleTextMargin.Bottom,wf:TitleTextMarginBottom)Number:double";
			metadata["TitleTextMarginLeft"] = "(w:TitleTextMargin.Left,wf:TitleTextMarginLeft)Number:double";
			metadata["TitleTextMarginRight"] = "(w:TitleTextMargin.Right,wf:TitleTextMarginRight)Number:double";
			metadata["TitleTextMarginTop"] = "(w:TitleTextMargin.Top,wf:TitleTextMarginTop)Number:double";
			metadata["TitleTextColor"] = "Brush";
			metadata["TitleTextFontFamily"] = "(w:TitleTextFontFamily/FontFamilyTransform,xam:TitleTextFontFamily,wf:TitleTextFontFamily,web:titleTextStyle/FontFamilyTransform)String";
			metadata["TitleTextFontSize"] = "(w:TitleTextFontSize,xam:TitleTextFontSize,wf:TitleTextFontSize,web:titleTextStyle/FontSizeTransform)Number:double";
			metadata["TitleTextFontStyle"] = "(w:TitleTextFontStyle/FontStyleTransform,xam:TitleTextFontFamily/FontStyleTransform,wf:TitleTextFontFamily/FontStyleTransform,web:titleTextStyle/FontStyleTransform)String";
			metadata["TitleTextFontWeight"] = "(w:TitleTextFontWeight/FontWeightTransform,xam:TitleTextFontFamily/FontWeightTransform,wf:TitleTextFontFamily/FontWeightTransform,web:titleTextStyle/FontWeightTransform)String";
			metadata["LabelDisplayMode"] = "ExportedType:string:DataLegendLabelMode";
			metadata["LabelDisplayMode@names"] = "Auto;Visible;Hidden";
			metadata["LabelTextColor"] = "Brush";
			metadata["LabelTextMarginBottom"] = "(w:LabelTextMargin.Bottom,wf:LabelTextMarginBottom)Number:double";
			metadata["LabelTextMarginLeft"] = "(w:LabelTextMargin.Left,wf:LabelTextMarginLeft)Number:double";
			metadata["LabelTextMarginRight"] = "(w:LabelTextMargin.Right,wf:LabelTextMarginRight)Number:double";
			metadata["LabelTextMarginTop"] = "(w:LabelTextMargin.Top,wf:LabelTextMarginTop)Number:double";
			metadata["LabelTextFontFamily"] = "(w:LabelTextFontFamily/FontFamilyTransform,xam:LabelTextFontFamily,wf:LabelTextFontFamily,web:labelTextStyle/FontFamilyTransform)String";
			metadata["LabelTextFontSize"] = "(w:LabelTextFontSize,xam:LabelTextFontSize,wf:LabelTextFontSize,web:labelTextStyle/FontSizeTransform)Number:double";
			metadata["LabelTextFontStyle"] = "(w:LabelTextFontStyle/FontStyleTransform,xam:LabelTextFontFamily/FontStyleTransform,wf:LabelTextFontFamily/FontStyleTransform,web:labelTextStyle/FontStyleTransform)String";
			metadata["LabelTextFontWeight"] = "(w:LabelTextFontWeight/FontWeightTransform,xam:LabelTextFontFamily/FontWeightTransform,wf:LabelTextFontFamily/FontWeightTransform,web:labelTextStyle/FontWeightTransform)String";
		}

		/// <summary>
		/// EnsureMetadata has to run first because it is what assigns _metadata; without it, the
		/// first call would pass null to context.Register. The factory and the map are registered
		/// under the same "DataToolTipLayer" key.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{	
			EnsureMetadata(context);
			// The lambda creates a new DataToolTipLayerDescription each time it is invoked.
			context.RegisterDescriptionConstructor("DataToolTipLayer", () => new DataToolTipLayerDescription());
			// Passes the shared static dictionary itself, the same instance on every call and for
			// every context.
			context.Register("DataToolTipLayer", _metadata);
		}        
    }

    /// <summary>
    /// Its Register forwards to DataToolTipLayerDescriptionMetadata.Register, so calling through
    /// either class runs the same build and registration.
    /// </summary>
    [DontObfuscate]
    public class DataToolTipLayerDescriptionModule
    {
        // register the module metadata with this context.
        public static void Register(TypeDescriptionContext context)
        {
            DataToolTipLayerDescriptionMetadata.Register(context);
        }
    }
}
