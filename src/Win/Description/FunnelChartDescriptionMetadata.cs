/*
 * Builds the property-to-type table for the FunnelChart description once per process and registers
 * it under the name "FunnelChart", together with a factory that creates FunnelChartDescription.
 * Register calls EnsureMetadata first. EnsureMetadata fills the shared static table on its first
 * use. The first time a given context passes its seen-check, it also registers the
 * FunnelSliceClickedEventArgs and FunnelSliceEventArgs metadata.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::Infragistics.Portable.Runtime;

	public partial class FunnelChartDescriptionMetadata
	{
		/// <summary>
		/// Shared by every context. It is built once by FillMetadata and only read after that, so
		/// every Register call hands the same dictionary instance to context.Register.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The first call on any context fills the table; later calls for any context reuse it.
			if(_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// When the context already reports the table as known, the mark and the dependent
			// registrations below are skipped.
			if(context.HasMetadata(_metadata))
				return;

			// The mark is set before the dependent types are registered, so a nested call that
			// reaches the check above with the same context meets an already marked table.
			context.MarkSeen(_metadata);
			FunnelSliceClickedEventArgsDescriptionMetadata.Register(context);
			FunnelSliceEventArgsDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["ValueMemberPath"] = "String";
			metadata["Brushes"] = "BrushCollection:string";
			metadata["Outlines"] = "BrushCollection:string";
			metadata["BottomEdgeWidth"] = "Number:double";
			metadata["InnerLabelMemberPath"] = "String";
			metadata["OuterLabelMemberPath"] = "String";
			metadata["InnerLabelVisibility"] = "ExportedType:string:Visibility";
			// For example, "Visible;Collapsed" splits at the semicolon into two names for
			// InnerLabelVisibility.
			metadata["InnerLabelVisibility@names"] = "Visible;Collapsed";
			metadata["OuterLabelVisibility"] = "ExportedType:string:Visibility";
			metadata["OuterLabelVisibility@names"] = "Visible;Collapsed";
			metadata["OuterLabelAlignment"] = "ExportedType:string:OuterLabelAlignment";
			metadata["OuterLabelAlignment@names"] = "Left;Right";
			metadata["FunnelSliceDisplay"] = "ExportedType:string:FunnelSliceDisplay";
			metadata["FunnelSliceDisplay@names"] = "Uniform;Weighted";
			// The parenthesized prefix pairs the tags w and wf with a member name; here both tags
			// name FormatInnerLabel.
			metadata["FormatInnerLabelRef"] = "(w:FormatInnerLabel,wf:FormatInnerLabel)MethodRef";
			metadata["FormatOuterLabelRef"] = "(w:FormatOuterLabel,wf:FormatOuterLabel)MethodRef";
			metadata["TransitionDuration"] = "Number:int";
			metadata["IsInverted"] = "Boolean";
			metadata["UseBezierCurve"] = "Boolean";
			metadata["AllowSliceSelection"] = "Boolean";
			metadata["UseUnselectedStyle"] = "Boolean";
			// Here the two tags differ: w maps to the nested SelectedSliceStyle.Fill path, while
			// wf keeps the flat SelectedSliceFill name. The seven entries below follow the same
			// pattern.
			metadata["SelectedSliceFill"] = "(w:SelectedSliceStyle.Fill,wf:SelectedSliceFill)String";
			metadata["SelectedSliceStroke"] = "(w:SelectedSliceStyle.Stroke,wf:SelectedSliceStroke)String";
			metadata["SelectedSliceStrokeThickness"] = "(w:SelectedSliceStyle.StrokeThickness,wf:SelectedSliceStrokeThickness)Number:double";
			metadata["SelectedSliceOpacity"] = "(w:SelectedSliceStyle.Opacity,wf:SelectedSliceOpacity)Number:double";
			metadata["UnselectedSliceFill"] = "(w:UnselectedSliceStyle.Fill,wf:UnselectedSliceFill)String";
			metadata["UnselectedSliceStroke"] = "(w:UnselectedSliceStyle.Stroke,wf:UnselectedSliceStroke)String";
			metadata["UnselectedSliceStrokeThickness"] = "(w:UnselectedSliceStyle.StrokeThickness,wf:UnselectedSliceStrokeThickness)Number:double";
			metadata["UnselectedSliceOpacity"] = "(w:UnselectedSliceStyle.Opacity,wf:UnselectedSliceOpacity)Number:double";
			metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
			metadata["UseOuterLabelsForLegend"] = "Boolean";
			metadata["TextStyle"] = "String";
			metadata["OuterLabelTextStyle"] = "String";
			metadata["OutlineThickness"] = "Number:double";
			metadata["PixelScalingRatio"] = "Number:double";
			metadata["OuterLabelTextColor"] = "Brush";
			metadata["TextColor"] = "Brush";
			// Event entries carry a camel-case name after EventRef::, for example sliceClicked for
			// SliceClickedRef.
			metadata["SliceClickedRef"] = "EventRef::sliceClicked";
			metadata["SliceEnterRef"] = "EventRef::sliceEnter";
			metadata["SliceLeaveRef"] = "EventRef::sliceLeave";
			metadata["SliceHoverRef"] = "EventRef::sliceHover";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory and the table are registered on every Register call, even when
			// EnsureMetadata returned early for a context it had already marked.
			context.RegisterDescriptionConstructor("FunnelChart",()=>
			{
				return new FunnelChartDescription();
			});
			context.Register("FunnelChart", _metadata);
		}
	}
}
