/*
 * Builds and registers the table of property types for the StackedFragmentSeries description type.
 * FillMetadata writes one entry per property into a string dictionary. EnsureMetadata creates that
 * dictionary once in a static field. Then, for a context that does not yet report it,
 * EnsureMetadata marks it seen and registers the PropertyUpdatedEventArgs metadata. Register calls
 * EnsureMetadata first, so the field is filled before the type name, a constructor delegate and
 * the table are passed to the context.
 */
using Infragistics;
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class StackedFragmentSeriesDescriptionMetadata
    {
        /// <summary>
        /// Static, so one dictionary serves every context. It stays null until the first
        /// EnsureMetadata call and is never rebuilt after that.
        /// </summary>
        static Dictionary<string, string> _metadata;


        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The null check makes filling happen once: a later call with a different context
            // skips FillMetadata and reuses the same entries.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(_metadata);
            }

            // When HasMetadata reports true, the method returns before MarkSeen and the nested
            // Register call, so a context that already reports this dictionary skips both steps.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // MarkSeen comes before the dependent registration below, so the context has been
            // marked by the time that registration runs.
            context.MarkSeen(_metadata);

            // Registers the PropertyUpdatedEventArgs description metadata with the same context.
            // This happens only on a pass that got past the HasMetadata check.
            PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
            

        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The parenthesised prefix pairs each of the w, xam and wf tags with a property name.
            // Here all three give ItemsSource.
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
			metadata["Brush"] = "Brush";
			// Most properties come in pairs with an Actual entry of the same type, as Brush and
			// ActualBrush do here. The two stay in step only because they are written side by
			// side.
			metadata["ActualBrush"] = "Brush";
			metadata["DashArray"] = "DoubleCollection:double";
			metadata["IsDropShadowEnabled"] = "Boolean";
			metadata["ActualIsDropShadowEnabled"] = "Boolean";
			metadata["ShadowBlur"] = "Number:double";
			metadata["ActualShadowBlur"] = "Number:double";
			metadata["ShadowColor"] = "Color";
			metadata["ActualShadowColor"] = "Color";
			metadata["UseSingleShadow"] = "Boolean";
			metadata["ActualUseSingleShadow"] = "Boolean";
			metadata["ShadowOffsetX"] = "Number:double";
			metadata["ActualShadowOffsetX"] = "Number:double";
			metadata["ShadowOffsetY"] = "Number:double";
			metadata["ActualShadowOffsetY"] = "Number:double";
			// Each enumerated key has a matching @names key. Changing LineCap without
			// ActualLineCap, or either one without its @names line, leaves the pair disagreeing.
			metadata["LineCap"] = "ExportedType:string:PenLineCap";
			metadata["LineCap@names"] = "Flat;Square;Round;Triangle";
			metadata["ActualLineCap"] = "ExportedType:string:PenLineCap";
			metadata["ActualLineCap@names"] = "Flat;Square;Round;Triangle";
			// Unlike DataSourceRef, this template reference and the ones after it list only the w
			// and wf tags.
			metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
			metadata["ActualLegendItemBadgeTemplateRef"] = "(w:ActualLegendItemBadgeTemplate,wf:ActualLegendItemBadgeTemplate)DataRef::object";
			metadata["LegendItemTemplateRef"] = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
			metadata["ActualLegendItemTemplateRef"] = "(w:ActualLegendItemTemplate,wf:ActualLegendItemTemplate)DataRef::object";
			metadata["LegendItemVisibility"] = "ExportedType:string:Visibility";
			metadata["LegendItemVisibility@names"] = "Visible;Collapsed";
			metadata["ActualLegendItemVisibility"] = "ExportedType:string:Visibility";
			metadata["ActualLegendItemVisibility@names"] = "Visible;Collapsed";
			metadata["LegendItemBadgeShape"] = "ExportedType:string:LegendItemBadgeShape";
			// Eight names, the same list written again for ActualLegendItemBadgeShape four lines
			// below.
			metadata["LegendItemBadgeShape@names"] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
			metadata["LegendItemBadgeMode"] = "ExportedType:string:LegendItemBadgeMode";
			metadata["LegendItemBadgeMode@names"] = "Simplified;MatchSeries";
			metadata["ActualLegendItemBadgeShape"] = "ExportedType:string:LegendItemBadgeShape";
			metadata["ActualLegendItemBadgeShape@names"] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
			metadata["ActualLegendItemBadgeMode"] = "ExportedType:string:LegendItemBadgeMode";
			metadata["ActualLegendItemBadgeMode@names"] = "Simplified;MatchSeries";
			metadata["MarkerBrush"] = "Brush";
			metadata["ActualMarkerBrush"] = "Brush";
			metadata["MarkerOutline"] = "Brush";
			metadata["ActualMarkerOutline"] = "Brush";
			metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
			metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
			metadata["MarkerType"] = "ExportedType:string:MarkerType";
			metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
			metadata["ActualMarkerType"] = "ExportedType:string:MarkerType";
			metadata["ActualMarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
			metadata["MarkerFillMode"] = "ExportedType:string:MarkerFillMode";
			metadata["MarkerFillMode@names"] = "Auto;Normal;MatchMarkerOutline";
			metadata["ActualMarkerFillMode"] = "ExportedType:string:MarkerFillMode";
			metadata["ActualMarkerFillMode@names"] = "Auto;Normal;MatchMarkerOutline";
			metadata["MarkerOutlineMode"] = "ExportedType:string:MarkerOutlineMode";
			metadata["MarkerOutlineMode@names"] = "Auto;Normal;MatchMarkerBrush";
			metadata["ActualMarkerOutlineMode"] = "ExportedType:string:MarkerOutlineMode";
			metadata["ActualMarkerOutlineMode@names"] = "Auto;Normal;MatchMarkerBrush";
			// Name has no Actual counterpart. Neither do DataSourceRef, DashArray,
			// ValueMemberPath, Title, ParentOrLocalBrush or PropertyUpdatedRef.
			metadata["Name"] = "String";
			metadata["Opacity"] = "Number:double";
			metadata["ActualOpacity"] = "Number:double";
			metadata["Outline"] = "Brush";
			metadata["ActualOutline"] = "Brush";
			metadata["AreaFillOpacity"] = "Number:double";
			metadata["ActualAreaFillOpacity"] = "Number:double";
			metadata["MarkerFillOpacity"] = "Number:double";
			metadata["ActualMarkerFillOpacity"] = "Number:double";
			metadata["OutlineMode"] = "ExportedType:string:SeriesOutlineMode";
			metadata["OutlineMode@names"] = "Auto;Visible;Collapsed";
			metadata["ActualOutlineMode"] = "ExportedType:string:SeriesOutlineMode";
			metadata["ActualOutlineMode@names"] = "Auto;Visible;Collapsed";
			metadata["HighlightingFadeOpacity"] = "Number:double";
			metadata["ActualHighlightingFadeOpacity"] = "Number:double";
			metadata["RadiusX"] = "Number:double";
			metadata["ActualRadiusX"] = "Number:double";
			// Here the Actual entry comes before its plain key. Only the key matters in a
			// dictionary, not the order of writes.
			metadata["ActualIsSplineShapePartOfRange"] = "Boolean";
			metadata["IsSplineShapePartOfRange"] = "Boolean";
			metadata["RadiusY"] = "Number:double";
			metadata["ActualRadiusY"] = "Number:double";
			metadata["Thickness"] = "Number:double";
			metadata["ActualThickness"] = "Number:double";
			metadata["MarkerThickness"] = "Number:double";
			metadata["ActualMarkerThickness"] = "Number:double";
			// Title is the only entry typed Unknown.
			metadata["Title"] = "Unknown";
			// Easing-function references end in MethodRef with nothing after it, whereas data
			// references end in DataRef::object.
			metadata["TransitionEasingFunctionRef"] = "(w:TransitionEasingFunction,wf:TransitionEasingFunction)MethodRef";
			// Durations are Number:int, while the other numeric settings in this table are
			// Number:double.
			metadata["TransitionDuration"] = "Number:int";
			metadata["TransitionInDuration"] = "Number:int";
			metadata["TransitionInEasingFunctionRef"] = "(w:TransitionInEasingFunction,wf:TransitionInEasingFunction)MethodRef";
			metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
			// Twenty names. ActualTransitionInMode repeats the same list, and the two stay
			// identical only because the list is written out twice.
			metadata["TransitionInMode@names"] = "Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum";
			metadata["IsTransitionInEnabled"] = "Boolean";
			metadata["TransitionInSpeedType"] = "ExportedType:string:TransitionInSpeedType";
			metadata["TransitionInSpeedType@names"] = "Auto;Normal;ValueScaled;IndexScaled;Random";
			metadata["ActualIsTransitionInEnabled"] = "Boolean";
			metadata["ActualTransitionInDuration"] = "Number:int";
			metadata["ActualTransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
			metadata["ActualTransitionInMode@names"] = "Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum";
			metadata["ActualTransitionInSpeedType"] = "ExportedType:string:TransitionInSpeedType";
			metadata["ActualTransitionInSpeedType@names"] = "Auto;Normal;ValueScaled;IndexScaled;Random";
			metadata["ActualTransitionInEasingFunctionRef"] = "(w:ActualTransitionInEasingFunction,wf:ActualTransitionInEasingFunction)MethodRef";
			metadata["ActualTransitionEasingFunctionRef"] = "(w:ActualTransitionEasingFunction,wf:ActualTransitionEasingFunction)MethodRef";
			metadata["ActualTransitionDuration"] = "Number:int";
			metadata["ValueMemberPath"] = "String";
			metadata["ValueMemberAsLegendLabel"] = "String";
			metadata["ValueMemberAsLegendUnit"] = "String";
			metadata["ActualValueMemberAsLegendLabel"] = "String";
			metadata["ActualValueMemberAsLegendUnit"] = "String";
			metadata["Visibility"] = "ExportedType:string:Visibility";
			metadata["Visibility@names"] = "Visible;Collapsed";
			metadata["ActualVisibility"] = "ExportedType:string:Visibility";
			metadata["ActualVisibility@names"] = "Visible;Collapsed";
			metadata["ParentOrLocalBrush"] = "Brush";
			// The only EventRef entry in this table. The name after the double colon is lower
			// camel case, unlike the key.
			metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";

        }

        /// <summary>
        /// Registers metadata about the type.
        /// </summary>
        /// <param name="context">A context object for filling out the description of types.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run first, because _metadata stays null until EnsureMetadata fills it.
            EnsureMetadata(context);
            // The constructor delegate is registered on every call, even when EnsureMetadata
            // returned early for this context. The lambda builds a new
            // StackedFragmentSeriesDescription each time it is invoked.
            context.RegisterDescriptionConstructor("StackedFragmentSeries", () => new StackedFragmentSeriesDescription());
            // The same type-name string is used for the constructor and for the table, so both
            // must change together.
            context.Register("StackedFragmentSeries", _metadata);
        }
        
    }
}
