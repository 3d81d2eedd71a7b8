/*
 * Builds, once per process, a string-to-string table that describes the radial gauge's properties
 * for a TypeDescriptionContext, and registers it there. Register is the only public entry point:
 * it calls EnsureMetadata, which fills the shared dictionary through FillMetadata and
 * RegisterOtherMetadata on first use. The same call registers the three event-argument
 * descriptions once per context. Register then adds a factory for RadialGaugeDescription and the
 * table, both under the key "RadialGauge". Every value is a type descriptor string, optionally
 * prefixed by a parenthesized list of per-platform mappings.
 */
#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    
    using System;
    using System.Collections.Generic;
    
    public class RadialGaugeDescriptionMetadata
    {
        
        /// <summary>
        /// Built on the first EnsureMetadata call and reused afterward by every context. The same
        /// dictionary instance is what the context's HasMetadata and MarkSeen calls receive.
        /// </summary>
        static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// Adds the font, size, legend and background entries, each with per-platform mapping
        /// prefixes. It also adds "_qualifiedName", whose value names the platform control type
        /// rather than a property. It runs at the end of FillMetadata, and indexer assignment
        /// replaces existing values, so any key written here overrides an earlier entry with the
        /// same name.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata )    { 
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:TextStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontStyle/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
            metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraRadialGauge";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
            metadata["LegendRef"] = "(w:Legend)DataRef:String";
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }
        
        /// <summary>
        /// Splits the work in two steps: building the dictionary is shared by all contexts, while
        /// registering dependent types is done per context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)        {
            // Only the first call allocates and fills; later calls, from any context, see the
            // filled instance and skip this block.
            if (_metadata is null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // The dictionary is already built here, so the check only decides whether this context
            // still needs the dependent registrations.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            // The mark is set before the three nested Register calls run, so the context already
            // reports this dictionary as seen while they execute.
            context.MarkSeen(_metadata);
            FormatRadialGaugeLabelEventArgsDescriptionMetadata.Register(context);
            AlignRadialGaugeLabelEventArgsDescriptionMetadata.Register(context);
            DoubleValueChangedEventArgsDescriptionMetadata.Register(context);
        }
        
        /// <summary>
        /// Writes one entry per gauge property, with the type descriptor as the value, then appends
        /// the extra entries. It uses indexer assignment, so filling a dictionary that already
        /// holds these keys overwrites them instead of throwing.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata )
        {
            metadata["RangeBrushes"] = "BrushCollection:string";
            metadata["RangeOutlines"] = "BrushCollection:string";
            metadata["MinimumValue"] = "Number:double";
            metadata["ActualMinimumValue"] = "Number:double";
            metadata["MaximumValue"] = "Number:double";
            metadata["ActualMaximumValue"] = "Number:double";
            metadata["Interval"] = "Number:double";
            metadata["CenterX"] = "Number:double";
            metadata["CenterY"] = "Number:double";
            metadata["Value"] = "Number:double";
            metadata["ScaleStartAngle"] = "Number:double";
            metadata["ScaleEndAngle"] = "Number:double";
            // An ExportedType entry is paired with a "@names" key holding the enum member names
            // separated by semicolons. For example, ScaleSweepDirection lists two names,
            // Counterclockwise then Clockwise.
            metadata["ScaleSweepDirection"] = "ExportedType:string:SweepDirection";
            metadata["ScaleSweepDirection@names"] = "Counterclockwise;Clockwise";
            metadata["TransitionDuration"] = "Number:int";
            metadata["TransitionEasingFunctionRef"] = "(w:TransitionEasingFunction,wf:TransitionEasingFunction)MethodRef";
            metadata["NeedleBrush"] = "Brush";
            metadata["NeedleOutline"] = "Brush";
            metadata["NeedleStartExtent"] = "Number:double";
            metadata["NeedleEndExtent"] = "Number:double";
            metadata["NeedleShape"] = "ExportedType:string:RadialGaugeNeedleShape";
            // Nine names, split on ';', in the order they are written here.
            metadata["NeedleShape@names"] = "None;Rectangle;Triangle;Needle;Trapezoid;RectangleWithBulb;TriangleWithBulb;NeedleWithBulb;TrapezoidWithBulb";
            metadata["NeedleStartWidthRatio"] = "Number:double";
            metadata["NeedleEndWidthRatio"] = "Number:double";
            metadata["NeedleBaseFeatureWidthRatio"] = "Number:double";
            metadata["NeedleBaseFeatureExtent"] = "Number:double";
            metadata["NeedlePointFeatureWidthRatio"] = "Number:double";
            metadata["NeedlePointFeatureExtent"] = "Number:double";
            metadata["NeedlePivotWidthRatio"] = "Number:double";
            metadata["NeedlePivotInnerWidthRatio"] = "Number:double";
            metadata["NeedlePivotShape"] = "ExportedType:string:RadialGaugePivotShape";
            metadata["NeedlePivotShape@names"] = "None;Circle;CircleWithHole;CircleOverlay;CircleOverlayWithHole;CircleUnderlay;CircleUnderlayWithHole";
            metadata["ScaleStartExtent"] = "Number:double";
            metadata["NeedlePivotBrush"] = "Brush";
            metadata["NeedlePivotOutline"] = "Brush";
            metadata["NeedleStrokeThickness"] = "Number:double";
            metadata["NeedlePivotStrokeThickness"] = "Number:double";
            metadata["ScaleEndExtent"] = "Number:double";
            metadata["LabelExtent"] = "Number:double";
            metadata["LabelInterval"] = "Number:double";
            metadata["TickStartExtent"] = "Number:double";
            metadata["TickEndExtent"] = "Number:double";
            metadata["TickStrokeThickness"] = "Number:double";
            metadata["TickBrush"] = "Brush";
            metadata["FontBrush"] = "Brush";
            metadata["MinorTickStartExtent"] = "Number:double";
            metadata["MinorTickEndExtent"] = "Number:double";
            metadata["MinorTickStrokeThickness"] = "Number:double";
            metadata["MinorTickBrush"] = "Brush";
            metadata["MinorTickCount"] = "Number:double";
            metadata["ScaleBrush"] = "Brush";
            metadata["BackingBrush"] = "Brush";
            metadata["BackingOutline"] = "Brush";
            metadata["BackingStrokeThickness"] = "Number:double";
            metadata["BackingOuterExtent"] = "Number:double";
            metadata["BackingOversweep"] = "Number:double";
            metadata["ScaleOversweep"] = "Number:double";
            metadata["ScaleOversweepShape"] = "ExportedType:string:RadialGaugeScaleOversweepShape";
            metadata["ScaleOversweepShape@names"] = "Auto;Circular;Fitted";
            metadata["BackingCornerRadius"] = "Number:double";
            metadata["BackingInnerExtent"] = "Number:double";
            metadata["BackingShape"] = "ExportedType:string:RadialGaugeBackingShape";
            metadata["BackingShape@names"] = "Circular;Fitted";
            // Collection descriptors list the item type, the collection type and the item type
            // again, separated by colons.
            metadata["Ranges"] = "Collection:RadialGaugeRange:RadialGaugeRangeCollection:RadialGaugeRange";
            metadata["RadiusMultiplier"] = "Number:double";
            metadata["DuplicateLabelOmissionStrategy"] = "ExportedType:string:RadialGaugeDuplicateLabelOmissionStrategy";
            metadata["DuplicateLabelOmissionStrategy@names"] = "OmitLast;OmitFirst;OmitNeither;OmitBoth";
            metadata["IsNeedleDraggingEnabled"] = "Boolean";
            metadata["IsNeedleDraggingConstrained"] = "Boolean";
            metadata["Font"] = "String";
            metadata["LabelFormat"] = "String";
            metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["TransitionProgress"] = "Number:double";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            // EventRef values end with the lower-camel event name after an empty middle segment,
            // for example "formatLabel" for FormatLabelRef.
            metadata["FormatLabelRef"] = "EventRef::formatLabel";
            metadata["AlignLabelRef"] = "EventRef::alignLabel";
            metadata["ValueChangedRef"] = "EventRef::valueChanged";
            metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
            metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
            // Kept last so its writes win over any same-named key set above.
            RegisterOtherMetadata(metadata);
        }
        
        /// <summary>
        /// Must be called before the context can build or describe a "RadialGauge". Repeated calls
        /// re-register the factory and table but skip the dependent registrations for a context
        /// that was already marked.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The lambda creates a new RadialGaugeDescription on every invocation rather than
            // sharing one instance.
            context.RegisterDescriptionConstructor("RadialGauge", () => new RadialGaugeDescription());
            // Passes the shared static dictionary itself, so every context registered here
            // receives the same instance.
            context.Register("RadialGauge", _metadata);
        }
    }
}
