/*
 * Registers "Ripple" with a context and maps each RippleDescription property name to a type-tag
 * string. The map is filled once into a static dictionary and reused. Register always runs
 * EnsureMetadata first, so the dictionary exists before context.Register receives it.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class RippleDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // This key names no property; it is an extra entry alongside the nine property keys.
            metadata["__qualifiedNameTS"] = "String:XRipple";
            metadata["EventSourceRef"]="(w:EventSource,wf:EventSource)DataRef";
            // RippleDescription stores colours as strings, while their tag here is "Brush".
            metadata["RippleColor"]="Brush";
            metadata["HoverColor"]="Brush";
            metadata["ActualHoverColor"]="Brush";
            metadata["ActualRippleColor"]="Brush";
            metadata["RippleDuration"]="Number:double";
            metadata["IsDisabled"]="Boolean";
            metadata["IsCentered"]="Boolean";
            metadata["IsHoverEnabled"]="Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Ripple", () => new Infragistics.Win.Description.RippleDescription());
            context.Register("Ripple", _metadata);
        }
    }
}
