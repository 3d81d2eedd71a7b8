/*
 * Describes CalloutRenderStyleUpdatingEventArgs to a TypeDescriptionContext: a static table typing
 * each property is filled once, and Register adds a factory and that table under the type's name.
 * Because the args hold a Series, the series metadata is registered whenever EnsureMetadata does
 * not return early.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    public class CalloutRenderStyleUpdatingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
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
            // Needed so the ExportedType:Series entry below refers to a type the context also
            // describes.
            SeriesDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The DataRef entries carry a prefix list mapping the property to XValue, YValue or
            // Item under the w and wf tags.
            metadata["XValueRef"] = "(w:XValue,wf:XValue)DataRef";
            metadata["YValueRef"] = "(w:YValue,wf:YValue)DataRef";
            metadata["LabelPositionX"] = "Number:double";
            metadata["LabelPositionY"] = "Number:double";
            metadata["TargetPositionX"] = "Number:double";
            metadata["TargetPositionY"] = "Number:double";
            metadata["ActualPosition"] = "ExportedType:string:CalloutPlacementPositions";
            metadata["ActualPosition@names"] = "Top;Left;Right;Bottom;TopLeft;TopRight;BottomLeft;BottomRight";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["Series"] = "ExportedType:Series";
            metadata["Background"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["Outline"] = "Brush";
            metadata["LeaderBrush"] = "Brush";
            // Number:double matches the double-typed property.
            metadata["StrokeThickness"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CalloutRenderStyleUpdatingEventArgs", () => { return new CalloutRenderStyleUpdatingEventArgsDescription(); });
            context.Register("CalloutRenderStyleUpdatingEventArgs", _metadata);
        }


    };
}
