/*
 * Builds and registers the property table for StackedSeriesCreatedEventArgs, with one entry per
 * property of its description class. The table is filled once into a static dictionary. For a
 * context that does not yet report it, EnsureMetadata marks it seen and registers
 * StyleDescriptionMetadata, the description class behind the MarkerStyle property. Register then
 * adds the constructor delegate and the table under the same type name.
 */
using Infragistics;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class StackedSeriesCreatedEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;


        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);

            StyleDescriptionMetadata.Register(context);
            
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Brush"] = "Brush";
			metadata["LegendItemTemplateRef"] = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
			metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
			metadata["LegendItemVisibility"] = "ExportedType:string:Visibility";
			metadata["LegendItemVisibility@names"] = "Visible;Collapsed";
			metadata["Outline"] = "Brush";
			metadata["DashArray"] = "DoubleCollection:double";
			metadata["Thickness"] = "Number:double";
			// Ends in DataRef without ::object, the only reference in this table typed that way.
			metadata["TitleRef"] = "(w:Title,wf:Title)DataRef";
			metadata["TransitionDuration"] = "Number:int";
			metadata["TransitionEasingFunctionRef"] = "(w:TransitionEasingFunction,wf:TransitionEasingFunction)MethodRef";
			metadata["MarkerBrush"] = "Brush";
			metadata["MarkerOutline"] = "Brush";
			metadata["MarkerStyle"] = "ExportedType:Style";
			metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
			metadata["MarkerType"] = "ExportedType:string:MarkerType";
			metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
			metadata["MarkerThickness"] = "Number:double";
			metadata["LineCap"] = "ExportedType:string:PenLineCap";
			metadata["LineCap@names"] = "Flat;Square;Round;Triangle";

        }

        /// <summary>
        /// Registers metadata about the type.
        /// </summary>
        /// <param name="context">A context object for filling out the description of types.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registered on every call, even when EnsureMetadata returned early for this context.
            context.RegisterDescriptionConstructor("StackedSeriesCreatedEventArgs", () => new StackedSeriesCreatedEventArgsDescription());
            context.Register("StackedSeriesCreatedEventArgs", _metadata);
        }
        
    }
}
