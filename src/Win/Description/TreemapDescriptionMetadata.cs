/*
 * Builds, once per process, a shared table that maps each treemap property name to a type string,
 * and registers that table with a constructor under the key "Treemap". Register calls
 * EnsureMetadata first. On first use, EnsureMetadata fills the static table through FillMetadata,
 * which ends by calling RegisterOtherMetadata. Unless the context already reports the table,
 * EnsureMetadata then marks it seen and registers the two treemap event-args metadata types.
 * Register then hands that same dictionary instance to the context, so every context gets one
 * table.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description 
{
	#region TreemapDescriptionMetadata

	/// <summary>
	/// Contains the serialization metadata for TreemapDescription
	/// </summary>
	public  class TreemapDescriptionMetadata
	{
		#region members

		/// <summary>
		/// Null until the first EnsureMetadata call; after that it is filled once and shared by
		/// every context.
		/// </summary>
		private static Dictionary<string, string> _metadata = null;

		#endregion // members

		#region Methods

		/// <summary>
		/// Registers other types used within this description.
		/// </summary>
		static private void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			// The leading underscore sets this key apart from the property keys that FillMetadata
			// writes before calling this method.
			metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraTreemap";			
			// Mapped entries share one layout: a parenthesised, comma-separated list of
			// prefix:target pairs, where a /Name suffix names a transform, then the value type
			// after the closing parenthesis.
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
			// Only the wf prefix is listed, so this entry has one target, BackColor, through
			// ColorTransform.
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
		}

		/// <summary>
		/// Ensures that the metadata collection has been set.
		/// </summary>

		static private void EnsureMetadata(TypeDescriptionContext context)
		{
			// The null check limits filling to a single time; later calls with any context reuse
			// the filled table.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// If the context already reports this table, MarkSeen and the nested event-args
			// registrations are skipped; Register still registers the constructor and table
			// afterwards.
			if (context.HasMetadata(_metadata))
				return;

			// The table is marked before the nested Register calls, and each of those calls runs
			// its own EnsureMetadata against the same context.
			context.MarkSeen(_metadata);
			TreemapNodeStylingEventArgsDescriptionMetadata.Register(context);
			TreemapNodePointerEventArgsDescriptionMetadata.Register(context);

		}
		/// <summary>
		/// Fills the metadata dictionary with the property data
		/// </summary>

		static internal void FillMetadata(Dictionary<string, string> metadata)
		{
			
				// A plain value such as String or Number:double gives only the value type, with no
				// per-prefix targets.
				metadata["ValueMemberPath"] = "String";
				metadata["RootTitle"] = "String";
				metadata["BreadcrumbSequence"] = "String";
				metadata["ParentIdMemberPath"] = "String";
				metadata["LabelMemberPath"] = "String";
				metadata["CustomValueMemberPath"] = "String";
				metadata["IdMemberPath"] = "String";
				metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,j:dataSource,wf:ItemsSource)DataRef::object";
				metadata["FillBrushes"] = "BrushCollection:string";
				// The element name TreemapNodeStyleMapping is the key under which
				// TreemapNodeStyleMappingDescriptionMetadata registers its constructor and table.
				metadata["StyleMappings"] = "Collection:TreemapNodeStyleMapping:TreemapNodeStyleMappingCollection:TreemapNodeStyleMapping";
				// Each ExportedType entry is paired with the same key plus @names, which holds the
				// member names separated by semicolons; here there are four, Sum, GlobalSum, Value
				// and GlobalValue.
				metadata["FillScaleMode"] = "ExportedType:string:TreemapFillScaleMode";
				metadata["FillScaleMode@names"] = "Sum;GlobalSum;Value;GlobalValue";
				metadata["IsFillScaleLogarithmic"] = "Boolean";
				metadata["FillScaleLogarithmBase"] = "Number:int";
				metadata["FillScaleMinimumValue"] = "Number:double";
				metadata["FillScaleMaximumValue"] = "Number:double";
				metadata["LabelVerticalFitMode"] = "ExportedType:string:TreemapLabelVerticalFitMode";
				metadata["LabelVerticalFitMode@names"] = "Auto;Show;Hide";
				metadata["LabelHorizontalFitMode"] = "ExportedType:string:TreemapLabelHorizontalFitMode";
				metadata["LabelHorizontalFitMode@names"] = "Auto;Ellipsis;Hide";
				metadata["OverlayHeaderHoverBackground"] = "Brush";
				metadata["HeaderHoverBackground"] = "Brush";
				metadata["HeaderBackground"] = "Brush";
				metadata["OverlayHeaderBackground"] = "Brush";
				metadata["HeaderTextColor"] = "Brush";
				metadata["HeaderDarkTextColor"] = "Brush";
				metadata["TextColor"] = "Brush";
				metadata["DarkTextColor"] = "Brush";
				metadata["HeaderHoverTextColor"] = "Brush";
				metadata["HeaderHoverDarkTextColor"] = "Brush";
				// Font entries give each prefix its own target; the web prefix routes every text
				// font value into textStyle, each through its own transform.
				metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
				metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
				metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
				metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
				metadata["HeaderFontFamily"] = "(w:HeaderFontFamily/FontFamilyTransform,xam:HeaderFontFamily,wf:HeaderFontFamily,web:headerTextStyle/FontFamilyTransform)String";
				metadata["HeaderFontSize"] = "(w:HeaderFontSize,xam:HeaderFontSize,wf:HeaderFontSize,web:headerTextStyle/FontSizeTransform)Number:double";
				metadata["HeaderFontStyle"] = "(w:HeaderFontStyle/FontStyleTransform,xam:HeaderFontFamily/FontStyleTransform,wf:HeaderFontFamily/FontStyleTransform,web:headerTextStyle/FontStyleTransform)String";
				metadata["HeaderFontWeight"] = "(w:HeaderFontWeight/FontWeightTransform,xam:HeaderFontFamily/FontWeightTransform,wf:HeaderFontFamily/FontWeightTransform,web:headerTextStyle/FontWeightTransform)String";
				metadata["HeaderDisplayMode"] = "ExportedType:string:TreemapHeaderDisplayMode";
				metadata["HeaderDisplayMode@names"] = "Auto;Header;Overlay";
				metadata["HeaderLabelLeftMargin"] = "Number:double";
				metadata["HeaderLabelTopMargin"] = "Number:double";
				metadata["HeaderLabelRightMargin"] = "Number:double";
				metadata["HeaderLabelBottomMargin"] = "Number:double";
				metadata["OverlayHeaderLabelLeftMargin"] = "Number:double";
				metadata["OverlayHeaderLabelTopMargin"] = "Number:double";
				metadata["OverlayHeaderLabelRightMargin"] = "Number:double";
				metadata["OverlayHeaderLabelBottomMargin"] = "Number:double";
				metadata["LabelLeftMargin"] = "Number:double";
				metadata["LabelTopMargin"] = "Number:double";
				metadata["LabelRightMargin"] = "Number:double";
				metadata["LabelBottomMargin"] = "Number:double";
				metadata["ParentNodeLeftMargin"] = "Number:double";
				metadata["ParentNodeTopMargin"] = "Number:double";
				metadata["ParentNodeRightMargin"] = "Number:double";
				metadata["ParentNodeBottomMargin"] = "Number:double";
				metadata["ParentNodeLeftPadding"] = "Number:double";
				metadata["ParentNodeTopPadding"] = "Number:double";
				metadata["ParentNodeRightPadding"] = "Number:double";
				metadata["ParentNodeBottomPadding"] = "Number:double";
				metadata["LabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
				metadata["LabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
				metadata["LabelVerticalAlignment"] = "ExportedType:string:VerticalAlignment";
				metadata["LabelVerticalAlignment@names"] = "Top;Center;Bottom;Stretch";
				metadata["HeaderHeight"] = "Number:double";
				metadata["Outline"] = "Brush";
				metadata["StrokeThickness"] = "Number:double";
				metadata["LayoutOrientation"] = "ExportedType:string:TreemapOrientation";
				metadata["LayoutOrientation@names"] = "Horizontal;Vertical";
				metadata["LayoutType"] = "ExportedType:string:TreemapLayoutType";
				metadata["LayoutType@names"] = "Squarified;SliceAndDice;Stripped";
				metadata["MinimumDisplaySize"] = "Number:double";
				metadata["TransitionDuration"] = "Number:int";
				metadata["PixelScalingRatio"] = "Number:double";
				metadata["ActualPixelScalingRatio"] = "Number:double";
				metadata["InteractionPixelScalingRatio"] = "Number:double";
				metadata["ActualInteractionPixelScalingRatio"] = "Number:double";
				metadata["FocusItemRef"] = "(w:FocusItem,wf:FocusItem)DataRef";
				// Event entries use EventRef with the event name after the double colon, and the
				// five entries below follow the same pattern.
				metadata["NodeStylingRef"] = "EventRef::nodeStyling";
				metadata["NodePointerOverRef"] = "EventRef::nodePointerOver";
				metadata["NodePointerEnterRef"] = "EventRef::nodePointerEnter";
				metadata["NodePointerLeaveRef"] = "EventRef::nodePointerLeave";
				metadata["NodePointerPressedRef"] = "EventRef::nodePointerPressed";
				metadata["NodePointerReleasedRef"] = "EventRef::nodePointerReleased";
				// Runs last, so any key it sets replaces a same-named key written above; the four
				// keys it writes are not among those above.
				RegisterOtherMetadata(metadata);

			
		}
	
		/// <summary>
		/// Registers with the specified <see cref="TypeDescriptionContext"/> the TreemapDescription
		/// </summary>
		/// <param name="context">
		/// The <see cref="TypeDescriptionContext"/> in which the TreemapDescription is registered.
		/// </param>
		static public void Register(TypeDescriptionContext context)
		{
			// Must run first: on the first call it creates and fills _metadata, which would
			// otherwise still be null when passed to context.Register.
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("Treemap", () => { return new TreemapDescription(); });
			// Passes the shared static dictionary itself, the same instance for every context.
			context.Register("Treemap", _metadata);
		}

		#endregion // Methods
	}

	#endregion // TreemapDescriptionMetadata
}
