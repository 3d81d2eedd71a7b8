/*
 * Builds a string-to-string table that describes the PieChartBase type and registers it with a
 * TypeDescriptionContext. Register calls EnsureMetadata, which fills a shared static dictionary on
 * first use through FillMetadata and then RegisterOtherMetadata. When the context does not yet
 * report that table, EnsureMetadata marks it and registers seven event-argument description types
 * with the same context. Only then does Register pass the table to the context under the name
 * PieChartBase. Each value is a type token such as String or Number:double, sometimes preceded by
 * a parenthesized list of comma-separated prefix:name pairs.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;

	public class PieChartBaseDescriptionMetadata
	{
		/// <summary>
		/// Shared by every context and every call. It stays null until the first EnsureMetadata
		/// call, and after that it holds every key written by FillMetadata.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		
		static PieChartBaseDescriptionMetadata()
		{
		}

		

		/// <summary>
		/// Runs as the last step of FillMetadata, so its six assignments replace any earlier value
		/// stored under the same key. DataSourceRef is first written as the DataRef::object form
		/// and ends up holding the DataRef:String form written here. If this call moved before the
		/// main assignments, the other value would survive.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";

			metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource)DataRef:String";

			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:TextStyle/FontFamilyTransform)String";

			metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";

			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)String";

			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontStyle/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
		}

		
		/// <summary>
		/// Has two guards. The null check builds the shared table only once. HasMetadata returning
		/// true for this table skips MarkSeen and the seven event-argument registrations for that
		/// context. Register still runs its own context.Register call afterwards in either case.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);


			// Each call hands the same context to one event-argument description type. These calls
			// are reached only on a pass that gets past the HasMetadata check.
			Infragistics.Win.Description.LabelClickEventArgsDescriptionMetadata.Register(context);
			Infragistics.Win.Description.SelectedItemChangingEventArgsDescriptionMetadata.Register(context);
			Infragistics.Win.Description.SelectedItemsChangingEventArgsDescriptionMetadata.Register(context);
			Infragistics.Win.Description.SelectedItemChangedEventArgsDescriptionMetadata.Register(context);
			Infragistics.Win.Description.SelectedItemsChangedEventArgsDescriptionMetadata.Register(context);
			Infragistics.Win.Description.SliceClickEventArgsDescriptionMetadata.Register(context);
			Infragistics.Win.Description.SliceEventArgsDescriptionMetadata.Register(context);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
           metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";

           metadata["InnerExtent"] = "Number:double";

           metadata["ValueMemberPath"] = "String";

           metadata["LabelMemberPath"] = "String";

           metadata["LegendLabelMemberPath"] = "String";

           metadata["LabelsPosition"] = "ExportedType:string:LabelsPosition";

           // Semicolon-separated names paired with the ExportedType entry above. There are five
           // here, from None through BestFit.
           metadata["LabelsPosition@names"] = "None;Center;InsideEnd;OutsideEnd;BestFit";

           metadata["LabelOuterColor"] = "Brush";

           metadata["LabelInnerColor"] = "Brush";

           metadata["ActualLabelOuterColor"] = "Brush";

           metadata["ActualLabelInnerColor"] = "Brush";

           metadata["LeaderLineVisibility"] = "ExportedType:string:Visibility";

           metadata["LeaderLineVisibility@names"] = "Visible;Collapsed";

           metadata["LeaderLineType"] = "ExportedType:string:LeaderLineType";

           metadata["LeaderLineType@names"] = "Straight;Arc;Spline";

           metadata["LeaderLineMargin"] = "Number:double";

           metadata["OthersCategoryThreshold"] = "Number:double";

           metadata["OthersCategoryType"] = "ExportedType:string:OthersCategoryType";

           metadata["OthersCategoryType@names"] = "Number;Percent";

           metadata["OthersCategoryText"] = "String";

           metadata["ExplodedRadius"] = "Number:double";

           metadata["RadiusFactor"] = "Number:double";

           metadata["AllowSliceSelection"] = "Boolean";

           metadata["AllowSliceExplosion"] = "Boolean";

           // Collection values carry four colon-separated parts after the Collection token. For
           // ExplodedSlices these are int, IndexCollection and Int32.
           metadata["ExplodedSlices"] = "Collection:int:IndexCollection:Int32";

           metadata["LegendRef"] = "(w:Legend,wf:Legend)DataRef::object";

           metadata["LabelExtent"] = "Number:double";

           metadata["StartAngle"] = "Number:double";

           metadata["SweepDirection"] = "ExportedType:string:SweepDirection";

           metadata["SweepDirection@names"] = "Counterclockwise;Clockwise";

           metadata["OthersCategoryFill"] = "(w:OthersCategoryStyle.Fill,wf:OthersCategoryFill)String";

           metadata["OthersCategoryStroke"] = "(w:OthersCategoryStyle.Stroke,wf:OthersCategoryStroke)String";

           metadata["OthersCategoryStrokeThickness"] = "(w:OthersCategoryStyle.StrokeThickness,wf:OthersCategoryStrokeThickness)Number:double";

           metadata["OthersCategoryOpacity"] = "(w:OthersCategoryStyle.Opacity,wf:OthersCategoryOpacity)Number:double";

           metadata["SelectedSliceFill"] = "(w:SelectedStyle.Fill,wf:SelectedSliceFill)String";

           metadata["SelectedSliceStroke"] = "(w:SelectedStyle.Stroke,wf:SelectedSliceStroke)String";

           metadata["SelectedSliceStrokeThickness"] = "(w:SelectedStyle.StrokeThickness,wf:SelectedSliceStrokeThickness)Number:double";

           metadata["SelectedSliceOpacity"] = "(w:SelectedStyle.Opacity,wf:SelectedSliceOpacity)Number:double";

           metadata["Brushes"] = "BrushCollection:string";

           metadata["ActualBrushes"] = "BrushCollection:string";

           metadata["Outlines"] = "BrushCollection:string";

           metadata["ActualOutlines"] = "BrushCollection:string";

           metadata["LabelFormat"] = "String";

           metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";

           metadata["OthersLabelFormat"] = "String";

           metadata["OthersLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";

           metadata["LegendLabelFormat"] = "String";

           metadata["LegendLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";

           metadata["LegendOthersLabelFormat"] = "String";

           metadata["LegendOthersLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";

           metadata["LegendItemTemplateRef"] = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";

           metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";

           metadata["IsDragInteractionEnabled"] = "Boolean";

           metadata["IsSurfaceInteractionDisabled"] = "Boolean";

           metadata["ShouldDisplayMockData"] = "Boolean";

           metadata["ShouldUseSkeletonStyleForMockData"] = "Boolean";

           metadata["LegendEmptyValuesMode"] = "ExportedType:string:LegendEmptyValuesMode";

           metadata["LegendEmptyValuesMode@names"] = "AlwaysHidden;AlwaysVisible;ShowWhenNoOthersCategory";

           // MethodRef entries hold only the parenthesized pairs and the MethodRef token, with no
           // further type part.
           metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";

           metadata["FormatLegendLabelRef"] = "(w:FormatLegendLabel,wf:FormatLegendLabel)MethodRef";

           metadata["PixelScalingRatio"] = "Number:double";

           metadata["ActualPixelScalingRatio"] = "Number:double";

           metadata["SelectionMode"] = "ExportedType:string:SliceSelectionMode";

           metadata["SelectionMode@names"] = "Manual;Single;Multiple";


           metadata["SelectedItem"] = "Unknown";

           metadata["SelectedItems"] = "Collection:object:ObjectCollection:Object";

           metadata["TextStyle"] = "String";

           // Event references take the form EventRef:: followed by a camel-case event name. The
           // names here match the event-argument types registered in EnsureMetadata, such as
           // labelClick and LabelClickEventArgs.
           metadata["LabelClickRef"] = "EventRef::labelClick";

           metadata["SelectedItemChangingRef"] = "EventRef::selectedItemChanging";

           metadata["SelectedItemsChangingRef"] = "EventRef::selectedItemsChanging";

           metadata["SelectedItemChangedRef"] = "EventRef::selectedItemChanged";

           metadata["SelectedItemsChangedRef"] = "EventRef::selectedItemsChanged";

           metadata["SliceClickRef"] = "EventRef::sliceClick";

           metadata["SliceEnterRef"] = "EventRef::sliceEnter";

           metadata["SliceLeaveRef"] = "EventRef::sliceLeave";

           metadata["SliceHoverRef"] = "EventRef::sliceHover";

			// Must stay last; see RegisterOtherMetadata for which values it replaces.
			RegisterOtherMetadata(metadata);
		}

		
		/// <summary>
		/// EnsureMetadata has to run first: on the very first call _metadata is still null, and
		/// that null would be the value passed to context.Register.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("PieChartBase", _metadata);
		}
	}
}
