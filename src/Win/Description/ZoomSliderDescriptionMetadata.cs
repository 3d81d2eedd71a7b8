/*
 * Builds one static map from ZoomSliderDescription property names to type strings and registers
 * it, along with a constructor, under the "ZoomSlider" key of a TypeDescriptionContext. Register
 * calls EnsureMetadata first, which fills the map on first use. The first time a given context
 * lacks the map, EnsureMetadata marks it seen and registers the metadata for the two event
 * argument types the slider's events use. The same map is then reused for every context.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;

    using Infragistics.Win.Description;


    public class ZoomSliderDescriptionMetadata
    {
        #region Other due
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			// _qualifiedName is not a property of ZoomSliderDescription; it is a String entry kept
			// in the same map alongside the property keys.
			metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraZoomSlider";
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String" ;
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String" ;
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush" ;
		}
        #endregion // Other due

        #region Implementation

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The map is filled only once, and later calls from any context reuse the same
            // dictionary instance.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // Only the first call for a context that does not yet report this map reaches this
            // point; later calls return above and skip the event argument registrations.
            context.MarkSeen(_metadata);
			ZoomSliderResolvingAxisValueEventArgsDescriptionMetadata.Register(context);
			RectChangedEventArgsDescriptionMetadata.Register(context);
        }
        #endregion // Implementation




        #region Metadata
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
			// Keys are ZoomSliderDescription property names, so each one must match the string
			// that property passes to MarkDirty.
			metadata["PanTransitionDuration"] = "Number:int";
			metadata["MaxZoomWidth"] = "Number:double";
			metadata["PixelScalingRatio"] = "Number:double";
			metadata["ActualPixelScalingRatio"] = "Number:double";
			metadata["WindowRect"] = "Rect";
			metadata["MinZoomWidth"] = "Number:double";
			metadata["StartInset"] = "Number:double";
			metadata["EndInset"] = "Number:double";
			metadata["TrackStartInset"] = "Number:double";
			metadata["TrackEndInset"] = "Number:double";
			metadata["BarExtent"] = "Number:double";
			metadata["Orientation"] = "ExportedType:string:ZoomSliderOrientation";
			// The @names key stores the allowed names as one semicolon-separated string, here
			// holding two names, Horizontal and Vertical.
			metadata["Orientation@names"] = "Horizontal;Vertical";
			metadata["LowerThumbBrush"] = "Brush";
			metadata["LowerThumbStrokeThickness"] = "Number:double";
			metadata["HigherThumbStrokeThickness"] = "Number:double";
			metadata["HigherThumbBrush"] = "Brush";
			metadata["LowerThumbOutline"] = "Brush";
			metadata["HigherThumbOutline"] = "Brush";
			metadata["LowerThumbRidgesBrush"] = "Brush";
			metadata["HigherThumbRidgesBrush"] = "Brush";
			metadata["LowerThumbWidth"] = "Number:double";
			metadata["HigherThumbWidth"] = "Number:double";
			metadata["LowerThumbHeight"] = "Number:double";
			metadata["HigherThumbHeight"] = "Number:double";
			metadata["LowerShadeBrush"] = "Brush";
			metadata["LowerShadeOutline"] = "Brush";
			metadata["LowerShadeStrokeThickness"] = "Number:double";
			metadata["HigherShadeBrush"] = "Brush";
			metadata["HigherShadeOutline"] = "Brush";
			metadata["HigherShadeStrokeThickness"] = "Number:double";
			metadata["BarBrush"] = "Brush";
			metadata["BarOutline"] = "Brush";
			metadata["BarStrokeThickness"] = "Number:double";
			metadata["RangeThumbBrush"] = "Brush";
			metadata["RangeThumbOutline"] = "Brush";
			metadata["RangeThumbStrokeThickness"] = "Number:double";
			metadata["RangeThumbRidgesBrush"] = "Brush";
			metadata["LowerCalloutBrush"] = "Brush";
			// The callout text colours are typed Brush, the same as the callout fills.
			metadata["LowerCalloutTextColor"] = "Brush";
			metadata["LowerCalloutOutline"] = "Brush";
			metadata["LowerCalloutStrokeThickness"] = "Number:double";
			metadata["HigherCalloutBrush"] = "Brush";
			metadata["HigherCalloutTextColor"] = "Brush";
			metadata["HigherCalloutOutline"] = "Brush";
			metadata["HigherCalloutStrokeThickness"] = "Number:double";
			metadata["AreThumbCalloutsEnabled"] = "Boolean";
			// Each font entry lists, for each tag, a target property with an optional transform
			// after the slash; for the web tag all four entries target thumbCalloutTextStyle, each
			// with its own transform.
			metadata["ThumbCalloutFontFamily"] = "(w:ThumbCalloutFontFamily/FontFamilyTransform,xam:ThumbCalloutFontFamily,wf:ThumbCalloutFontFamily,web:thumbCalloutTextStyle/FontFamilyTransform)String";
			metadata["ThumbCalloutFontSize"] = "(w:ThumbCalloutFontSize,xam:ThumbCalloutFontSize,wf:ThumbCalloutFontSize,web:thumbCalloutTextStyle/FontSizeTransform)Number:double";
			metadata["ThumbCalloutFontStyle"] = "(w:ThumbCalloutFontStyle/FontStyleTransform,xam:ThumbCalloutFontFamily/FontStyleTransform,wf:ThumbCalloutFontFamily/FontStyleTransform,web:thumbCalloutTextStyle/FontStyleTransform)String";
			metadata["ThumbCalloutFontWeight"] = "(w:ThumbCalloutFontWeight/FontWeightTransform,xam:ThumbCalloutFontFamily/FontWeightTransform,wf:ThumbCalloutFontFamily/FontWeightTransform,web:thumbCalloutTextStyle/FontWeightTransform)String";
			// EventRef entries name the event without the Ref suffix that the key carries.
			metadata["ResolvingAxisValueRef"] = "EventRef::resolvingAxisValue";
			metadata["WindowRectChangedRef"] = "EventRef::windowRectChanged";
			// Runs last, after all the property entries above; none of its keys is set earlier in
			// this method.
			RegisterOtherMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor key matches the value ZoomSliderDescription.Type returns.
            context.RegisterDescriptionConstructor("ZoomSlider", () => new ZoomSliderDescription());
            context.Register("ZoomSlider", _metadata);
        }
        #endregion
    }
}
