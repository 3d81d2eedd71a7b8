/*
 * Builds one shared table that maps each axis property name to a type text, and hands it to a
 * TypeDescriptionContext under the name "Axis". FillMetadata writes the main entries and then
 * calls RegisterOtherMetadata, whose writes replace any earlier entry with the same key.
 * EnsureMetadata fills the table once into a static field. For a context that does not yet report
 * having it, EnsureMetadata also registers the AxisRangeChangedEventArgs and
 * RenderRequestedEventArgs descriptions. Register is the entry point and always runs
 * EnsureMetadata before passing the table on.
 */
using Infragistics.Win;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Win.Description
{
	public class AxisDescriptionMetadata
	{
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";
			metadata["Title"] = "String";
			metadata["Stroke"] = "Brush";
			metadata["ActualStroke"] = "Brush";
			metadata["StrokeThickness"] = "Number:double";
			metadata["StrokeDashArray"] = "DoubleCollection:double";
			metadata["Strip"] = "Brush";
			metadata["MajorStroke"] = "Brush";
			metadata["ActualMajorStroke"] = "Brush";
			metadata["MajorStrokeThickness"] = "Number:double";
			metadata["MajorStrokeDashArray"] = "DoubleCollection:double";
			metadata["MinorStroke"] = "Brush";
			metadata["ActualMinorStroke"] = "Brush";
			metadata["MinorStrokeThickness"] = "Number:double";
			metadata["MinorStrokeDashArray"] = "DoubleCollection:double";
			metadata["TickStroke"] = "Brush";
			metadata["TickStrokeThickness"] = "Number:double";
			metadata["TickStrokeDashArray"] = "DoubleCollection:double";
			metadata["TickLength"] = "Number:double";
			metadata["IsDisabled"] = "Boolean";
			metadata["IsInverted"] = "Boolean";
			metadata["ShouldAvoidAnnotationCollisions"] = "Boolean";
			metadata["ShouldKeepAnnotationsInView"] = "Boolean";
			metadata["UsePerLabelHeightMeasurement"] = "Boolean";
			metadata["UseEnhancedIntervalManagement"] = "Boolean";
			metadata["EnhancedIntervalMinimumCharacters"] = "Number:int";
			metadata["EnhancedIntervalPreferMoreCategoryLabels"] = "Boolean";
			metadata["LabelTextColor"] = "(w:LabelSettings.TextColor,wf:LabelTextColor)Brush";
			metadata["LabelLocation"] = "(w:LabelSettings.Location,wf:LabelLocation)ExportedType:string:AxisLabelsLocation";
			// The same eight names are repeated for TitleLocation@names, since both entries use
			// the AxisLabelsLocation type.
			metadata["LabelLocation@names"] = "OutsideTop;OutsideBottom;OutsideLeft;OutsideRight;InsideTop;InsideBottom;InsideLeft;InsideRight";
			metadata["LabelShowFirstLabel"] = "(w:LabelSettings.ShowFirstLabel,wf:LabelShowFirstLabel)Boolean";
			metadata["LabelAngle"] = "(w:LabelSettings.Angle,wf:LabelAngle)Number:double";
			metadata["LabelExtent"] = "(w:LabelSettings.Extent,wf:LabelExtent)Number:double";
			metadata["LabelLeftMargin"] = "(w:LabelSettings.LeftMargin,wf:LabelLeftMargin)Number:double";
			metadata["LabelRightMargin"] = "(w:LabelSettings.RightMargin,wf:LabelRightMargin)Number:double";
			metadata["LabelTopMargin"] = "(w:LabelSettings.TopMargin,wf:LabelTopMargin)Number:double";
			metadata["LabelBottomMargin"] = "(w:LabelSettings.BottomMargin,wf:LabelBottomMargin)Number:double";
			metadata["LabelHorizontalAlignment"] = "(w:LabelSettings.HorizontalAlignment,wf:LabelHorizontalAlignment)ExportedType:string:HorizontalAlignment";
			metadata["LabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
			metadata["LabelVerticalAlignment"] = "(w:LabelSettings.VerticalAlignment,wf:LabelVerticalAlignment)ExportedType:string:VerticalAlignment";
			metadata["LabelVerticalAlignment@names"] = "Top;Center;Bottom;Stretch";
			metadata["CrossingAxisRef"] = "(w:CrossingAxis,wf:CrossingAxis)DataRef::object";
			// A separate key rather than part of the type text, so looking up "CrossingAxisRef"
			// alone does not return it.
			metadata["CrossingAxisRef@nameBinding"] = "true";
			// "Unknown" matches CrossingValue being typed as object in AxisDescription.
			metadata["CrossingValue"] = "Unknown";
			metadata["TitlePosition"] = "(w:TitleSettings.Position,wf:TitlePosition)ExportedType:string:AxisTitlePosition";
			metadata["TitlePosition@names"] = "Auto;Left;Right;Top;Bottom";
			metadata["TitleTextColor"] = "(w:TitleSettings.TextColor,wf:TitleTextColor)Brush";
			metadata["TitleLocation"] = "(w:TitleSettings.Location,wf:TitleLocation)ExportedType:string:AxisLabelsLocation";
			metadata["TitleLocation@names"] = "OutsideTop;OutsideBottom;OutsideLeft;OutsideRight;InsideTop;InsideBottom;InsideLeft;InsideRight";
			metadata["TitleShowFirstLabel"] = "(w:TitleSettings.ShowFirstLabel,wf:TitleShowFirstLabel)Boolean";
			metadata["TitleAngle"] = "(w:TitleSettings.Angle,wf:TitleAngle)Number:double";
			metadata["TitleExtent"] = "(w:TitleSettings.Extent,wf:TitleExtent)Number:double";
			metadata["TitleLeftMargin"] = "(w:TitleSettings.LeftMargin,wf:TitleLeftMargin)Number:double";
			metadata["TitleRightMargin"] = "(w:TitleSettings.RightMargin,wf:TitleRightMargin)Number:double";
			metadata["TitleTopMargin"] = "(w:TitleSettings.TopMargin,wf:TitleTopMargin)Number:double";
			metadata["TitleBottomMargin"] = "(w:TitleSettings.BottomMargin,wf:TitleBottomMargin)Number:double";
			metadata["TitleHorizontalAlignment"] = "(w:TitleSettings.HorizontalAlignment,wf:TitleHorizontalAlignment)ExportedType:string:HorizontalAlignment";
			metadata["TitleHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
			metadata["TitleVerticalAlignment"] = "(w:TitleSettings.VerticalAlignment,wf:TitleVerticalAlignment)ExportedType:string:VerticalAlignment";
			metadata["TitleVerticalAlignment@names"] = "Top;Center;Bottom;Stretch";
			metadata["Annotations"] = "Collection:AxisAnnotation:AxisAnnotationCollection:IAxisAnnotation";
			metadata["CoercionMethodsRef"] = "(w:CoercionMethods,wf:CoercionMethods)DataRef";
			metadata["ExpectFunctions"] = "Boolean";
			metadata["LabelFormat"] = "String";
			metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			// The two EventRef entries are the events whose argument descriptions EnsureMetadata
			// registers alongside this table.
			metadata["RangeChangedRef"] = "EventRef::rangeChanged";
			metadata["RenderRequestedRef"] = "EventRef::renderRequested";

			// This call must come last. The dictionary indexer overwrites existing keys, so
			// LabelTextColor ends as
			// "(w:LabelSettings.Foreground,wf:LabelTextColor,web:LabelTextColor)Brush" rather than
			// the value written above, and the same happens for TitleTextColor. Calling it earlier
			// would let the first values win instead.
			RegisterOtherMetadata(metadata);
		}

		/// <summary>
		/// Null until the first EnsureMetadata call, then reused by every later Register call with
		/// any context.
		/// </summary>
		static Dictionary<string, string> _metadata;

		/// <summary>
		/// Adds entries for the AxisDescription properties that have no ClientName attribute. It
		/// also replaces the two text-colour entries and adds a "LabelSettings" key.
		/// </summary>
		static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["Label"] = "(w:Label/AxisLabelTransform)String";
			metadata["LabelTextColor"] = "(w:LabelSettings.Foreground,wf:LabelTextColor,web:LabelTextColor)Brush";
			metadata["TitleTextColor"] = "(w:TitleSettings.Foreground,wf:TitleTextColor,web:TitleTextColor)Brush";
			// Within one pair, text after a slash names a transform to go with that name, as in
			// LabelSettings.FontFamily/FontFamilyTransform.
			metadata["LabelFontFamily"] = "(w:LabelSettings.FontFamily/FontFamilyTransform,wf:LabelFontFamily,xam:LabelFontFamily,web:LabelTextStyle/FontFamilyTransform)String";
			metadata["LabelFontSize"] = "(w:LabelSettings.FontSize,wf:LabelFontSize,xam:LabelFontSize,web:LabelTextStyle/FontSizeTransform)Number:double";
			metadata["LabelFontStyle"] = "(w:LabelSettings.FontStyle/FontStyleTransform,xam:LabelTextStyle/FontStyleTransform,wf:LabelTextStyle/FontStyleTransform,web:LabelTextStyle/FontStyleTransform)String";
			metadata["LabelFontWeight"] = "(w:LabelSettings.FontWeight/FontWeightTransform,xam:LabelTextStyle/FontWeightTransform,wf:LabelTextStyle/FontWeightTransform,web:LabelTextStyle/FontWeightTransform)String";
			metadata["TitleFontFamily"] = "(w:TitleSettings.FontFamily/FontFamilyTransform,xam:TitleFontFamily,wf:TitleFontFamily,web:TitleTextStyle/FontFamilyTransform)String";
			metadata["TitleFontSize"] = "(w:TitleSettings.FontSize,wf:TitleFontSize,xam:TitleTextStyle/FontSizeTransform,web:TitleTextStyle/FontSizeTransform)Number:double";
			metadata["TitleFontStyle"] = "(w:TitleSettings.FontStyle/FontStyleTransform,xam:TitleTextStyle/FontStyleTransform,wf:TitleTextStyle/FontStyleTransform,web:TitleTextStyle/FontStyleTransform)String";
			metadata["TitleFontWeight"] = "(w:TitleSettings.FontWeight/FontWeightTransform,xam:TitleTextStyle/FontWeightTransform,wf:TitleTextStyle/FontWeightTransform,web:TitleTextStyle/FontWeightTransform)String";
			metadata["LabelVisibility"] = "(w:LabelSettings.Visibility,wf:LabelsVisible/VisibilityToBooleanTransform)ExportedType:string:Visibility";
			metadata["LabelSettings"] = "ExportedType:AxisLabelSettings";
		}

		/// <summary>
		/// Builds the table only when _metadata is null, so later calls skip FillMetadata and reuse
		/// the same instance.
		/// </summary>
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				AxisDescriptionMetadata.FillMetadata(_metadata);
			}

			// A context that already reports this table skips the nested registrations. Repeated
			// Register calls with one context therefore register the event-argument descriptions
			// once.
			if (context.HasMetadata(_metadata))
				return;

			// Marked before the two nested Register calls, so the context stays marked even if one
			// of them throws.
			context.MarkSeen(_metadata);

			AxisRangeChangedEventArgsDescriptionMetadata.Register(context);
			RenderRequestedEventArgsDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Calls context.Register on every call, including when EnsureMetadata returned early. For
		/// example, a second Register with the same context skips the event-argument registrations
		/// but still passes the same "Axis" table again.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("Axis", _metadata);
		}
	}
}
