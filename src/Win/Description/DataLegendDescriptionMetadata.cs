/*
 * Builds one shared table that maps property names to encoded type strings and registers it with a
 * TypeDescriptionContext under the name DataLegend. Register drives the flow. EnsureMetadata fills
 * the static dictionary on its first call through FillMetadata, which ends by calling
 * RegisterOtherMetadata, and then checks and marks the context before registering three
 * event-argument metadata types. Register then adds a factory for DataLegendDescription and the
 * table itself. Because the dictionary is static, every context receives the same dictionary
 * object once it is built.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class DataLegendDescriptionMetadata
	{
		static DataLegendDescriptionMetadata()
		{
		}
        /// <summary>
        /// Filled on the first EnsureMetadata call and never rebuilt; it stays null until then, so
        /// anything that reads it must run EnsureMetadata first.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Adds the entries written after the property list: a qualified type name under an
        /// underscore-prefixed key, plus width and height entries that carry a DimensionTransform
        /// for the w and xam tags and are typed as String. FillMetadata calls this last, so these
        /// assignments replace any earlier value stored under the same keys.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
			// Unlike every other key in the table, this one starts with an underscore rather than
			// a capital letter, so it cannot clash with a property name written in that form.
			metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraDataLegend";
			// Uses the same encoding as the other entries. The parenthesized list pairs a short
			// tag with a member name, optionally followed by a slash and a transform, and the text
			// after the closing parenthesis is the type, here String.
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
        }
		/// <summary>
		/// Builds the shared table lazily, then checks the context. When HasMetadata reports the
		/// table for this context, the method returns before MarkSeen and the dependent
		/// registrations. Otherwise it marks the table and registers the three event-argument
		/// types. Building and checking are separate steps, so a second context reuses the filled
		/// dictionary but still gets its own registrations.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Null is the only sign that the table has not been built; the first caller creates
			// and fills it, and every later call goes straight to the context check.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returning here skips only MarkSeen and the three dependent registrations; Register
			// still registers the constructor and the table after this method returns.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			// The mark is set before the dependent types are registered, so any call made during
			// those registrations with the same context already finds it set.
			context.MarkSeen(_metadata);

			// These three calls run in this fixed order, and only on a context where the check
			// above did not return early.
			DataLegendSummaryEventArgsDescriptionMetadata.Register(context);
			DataLegendStylingRowEventArgsDescriptionMetadata.Register(context);
			DataLegendStylingColumnEventArgsDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Writes every property entry into the given dictionary with the indexer. An existing key
		/// is overwritten instead of raising an error, so filling the same dictionary twice leaves
		/// the same contents. The method is internal and accepts any dictionary, not only the
		/// shared one.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Plain types are a single word, such as Boolean, String or Brush. Numbers add the C#
			// type after a colon, as in Number:double or Number:int, and arrays add the element
			// type, as in Array:string.
			metadata["ActualBadgesVisible"] = "Boolean";
			metadata["ActualPixelScalingRatio"] = "Number:double";
			metadata["IncludedSeries"] = "Array:string";
			metadata["ExcludedSeries"] = "Array:string";
			metadata["IncludedColumns"] = "Array:string";
			metadata["ExcludedColumns"] = "Array:string";
			metadata["ShouldUpdateWhenSeriesDataChanges"] = "Boolean";
			// An ExportedType value names the value type and then the enum type, here string and
			// DataAbbreviationMode. The key with the @names suffix on the next line lists that
			// enum's members.
			metadata["ValueFormatAbbreviation"] = "ExportedType:string:DataAbbreviationMode";
			// Every ExportedType entry in this table has a partner key formed from its own key
			// plus @names, holding its member names separated by semicolons.
			metadata["ValueFormatAbbreviation@names"] = "Auto;Independent;Shared;Kilo;Million;Billion;Trillion;Quadrillion;Unset;None";
			metadata["ValueFormatMaxFractions"] = "Number:int";
			metadata["ValueFormatMinFractions"] = "Number:int";
			metadata["ValueFormatMode"] = "ExportedType:string:DataLegendValueMode";
			metadata["ValueFormatMode@names"] = "Auto;Decimal;Currency";
			metadata["ValueFormatCulture"] = "String";
			metadata["ValueFormatCurrencyCode"] = "String";
			metadata["ValueFormatUseGrouping"] = "Boolean";
			metadata["ValueFormatString"] = "String";
			// After the Collection tag, the value has three colon-separated parts: the item type
			// FormatSpecifier appears first and last, around the collection type
			// FormatSpecifierCollection. HeaderFormatSpecifiers below uses the same value.
			metadata["ValueFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			// Each margin is stored as four side entries. For example, ValueRowMarginBottom maps
			// the w tag to the dotted member ValueRowMargin.Bottom and the wf tag to the flat name
			// ValueRowMarginBottom, with type Number:double. Every margin group in the table
			// follows this pattern.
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
			metadata["ValueTextColor"] = "Brush";
			// Each text group has four font entries. The family entry adds FontFamilyTransform for
			// the w tag, and its web tag points at a shared style member, here valueTextStyle,
			// with a transform.
			metadata["ValueTextFontFamily"] = "(w:ValueTextFontFamily/FontFamilyTransform,xam:ValueTextFontFamily,wf:ValueTextFontFamily,web:valueTextStyle/FontFamilyTransform)String";
			metadata["ValueTextFontSize"] = "(w:ValueTextFontSize,xam:ValueTextFontSize,wf:ValueTextFontSize,web:valueTextStyle/FontSizeTransform)Number:double";
			// The style and weight entries keep their own name for the w tag, but point the xam
			// and wf tags at the matching FontFamily member with FontStyleTransform or
			// FontWeightTransform. For example, this entry uses
			// xam:ValueTextFontFamily/FontStyleTransform. The size entry instead maps every tag
			// except web to its own name, with no transform.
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
			// The header, summary, units, title and label text groups repeat the same four font
			// entries, each with its own prefix and its own style member, such as headerTextStyle
			// here.
			metadata["HeaderTextFontFamily"] = "(w:HeaderTextFontFamily/FontFamilyTransform,xam:HeaderTextFontFamily,wf:HeaderTextFontFamily,web:headerTextStyle/FontFamilyTransform)String";
			metadata["HeaderTextFontSize"] = "(w:HeaderTextFontSize,xam:HeaderTextFontSize,wf:HeaderTextFontSize,web:headerTextStyle/FontSizeTransform)Number:double";
			metadata["HeaderTextFontStyle"] = "(w:HeaderTextFontStyle/FontStyleTransform,xam:HeaderTextFontFamily/FontStyleTransform,wf:HeaderTextFontFamily/FontStyleTransform,web:headerTextStyle/FontStyleTransform)String";
			metadata["HeaderTextFontWeight"] = "(w:HeaderTextFontWeight/FontWeightTransform,xam:HeaderTextFontFamily/FontWeightTransform,wf:HeaderTextFontFamily/FontWeightTransform,web:headerTextStyle/FontWeightTransform)String";
			metadata["SummaryTitleTextColor"] = "Brush";
			metadata["SummaryTitleTextFontFamily"] = "(w:SummaryTitleTextFontFamily/FontFamilyTransform,xam:SummaryTitleTextFontFamily,wf:SummaryTitleTextFontFamily,web:summaryTitleTextStyle/FontFamilyTransform)String";
			metadata["SummaryTitleTextFontSize"] = "(w:SummaryTitleTextFontSize,xam:SummaryTitleTextFontSize,wf:SummaryTitleTextFontSize,web:summaryTitleTextStyle/FontSizeTransform)Number:double";
			metadata["SummaryTitleTextFontStyle"] = "(w:SummaryTitleTextFontStyle/FontStyleTransform,xam:SummaryTitleTextFontFamily/FontStyleTransform,wf:SummaryTitleTextFontFamily/FontStyleTransform,web:summaryTitleTextStyle/FontStyleTransform)String";
			metadata["SummaryTitleTextFontWeight"] = "(w:SummaryTitleTextFontWeight/FontWeightTransform,xam:SummaryTitleTextFontFamily/FontWeightTransform,wf:SummaryTitleTextFontFamily/FontWeightTransform,web:summaryTitleTextStyle/FontWeightTransform)String";
			// Enum-typed entry; the @names list on the next line gives six members, from Auto
			// through None.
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
			// The badge shape list has eight names and begins with Automatic, whereas the other
			// enum lists in this table begin with Auto.
			metadata["BadgeShape"] = "ExportedType:string:LegendItemBadgeShape";
			metadata["BadgeShape@names"] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
			metadata["TargetCursorPositionX"] = "Number:double";
			metadata["TargetCursorPositionY"] = "Number:double";
			// The key ends in Ref, but both the w and wf tags name the member Target, and the type
			// is written as DataRef::object.
			metadata["TargetRef"] = "(w:Target,wf:Target)DataRef::object";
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
			metadata["PixelScalingRatio"] = "Number:double";
			// These six Ref keys map to EventRef values whose last part is the key without Ref, in
			// lower camel case; for example, CalculateColumnSummaryRef becomes
			// calculateColumnSummary.
			metadata["CalculateColumnSummaryRef"] = "EventRef::calculateColumnSummary";
			metadata["StyleHeaderRowRef"] = "EventRef::styleHeaderRow";
			metadata["StyleSeriesRowRef"] = "EventRef::styleSeriesRow";
			metadata["StyleSummaryRowRef"] = "EventRef::styleSummaryRow";
			metadata["StyleSeriesColumnRef"] = "EventRef::styleSeriesColumn";
			metadata["StyleSummaryColumnRef"] = "EventRef::styleSummaryColumn";
			// Runs last, so its entries are written after everything above and override any value
			// stored under the same keys.
			RegisterOtherMetadata(metadata);
		}

		/// <summary>
		/// Public entry point. After EnsureMetadata, it registers a factory and the table under the
		/// same name, DataLegend, on every call, including calls for a context that has already
		/// been seen.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// Must come first, because _metadata is null until EnsureMetadata has run once, and
			// the Register call below passes it.
			EnsureMetadata(context);
			// The factory creates a new DataLegendDescription each time it is invoked.
			context.RegisterDescriptionConstructor("DataLegend", () => { return new DataLegendDescription(); });
			// Passes the shared static dictionary itself, so every context registered here holds
			// the same dictionary object.
			context.Register("DataLegend", _metadata);
		}
	}
}
