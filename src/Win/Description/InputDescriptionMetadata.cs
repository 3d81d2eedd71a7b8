/*
 * Describes the Input type to a TypeDescriptionContext as a map from property name to a type
 * string, and registers both that map and a factory for InputDescription under the name "Input".
 * Register first calls EnsureMetadata, which builds the shared dictionary once and then, on the
 * first visit for each context, marks it seen and registers the event-args types that Input's
 * event entries refer to. The dictionary starts with the InputGroupItem entries and then adds or
 * replaces Input's own.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Type description for type with name Input
    /// </summary>
    public class InputDescriptionMetadata
    {
        /// <summary>
        /// One dictionary shared by every context, so the same object is what HasMetadata, MarkSeen
        /// and Register all receive.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Ensures the metadata are loaded and the type is registered with the context.
        /// Do nothing if the metadata for this type are already registered with the context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Filled only on the first call, whichever context makes it; later calls reuse the
            // same entries.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already has this map skips the rest, so the dependent types are not
            // registered twice.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // Marking before registering the dependents means any re-entrant call for the same
            // context returns at the check above.
            context.MarkSeen(_metadata);

            KeyEventArgsDescriptionMetadata.Register(context);
            InputChangeEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Fills the metadata into the given dictionary.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so any key assigned below with the same name overwrites
            // the inherited value.
            InputGroupItemDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:XInput";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            // A key with the "@names" suffix holds a semicolon-separated list that belongs to the
            // entry with the same key minus the suffix.
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["Mask"] = "String";
            metadata["PromptChar"] = "String";
            metadata["IncludeLiterals"] = "Boolean";
            metadata["ShowSpinner"] = "Boolean";
            metadata["ActualTextColor"] = "Brush";
            metadata["ActualHoverTextColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["InputType"] = "String";
            metadata["Placeholder"] = "String";
            metadata["HoverTextColor"] = "Brush";
            metadata["Id"] = "String";
            metadata["TabIndex"] = "Number:int";
            metadata["For"] = "(w:ForAttribute,xam:ForAttribute,wf:ForAttribute)String";
            metadata["AriaLabel"] = "String";
            metadata["IsHover"] = "Boolean";
            metadata["Value"] = "String";
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
            metadata["Readonly"] = "(w:IsReadOnly,xam:IsReadOnly,wf:IsReadOnly)Boolean";
            metadata["TextAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["TextAlignment@names"] = "Left;Center;Right;Stretch";
            metadata["SelectionStart"] = "Number:int";
            metadata["SelectionEnd"] = "Number:int";
            // Event entries carry the client event name after "::" rather than a value type.
            metadata["KeyDownRef"] = "EventRef::keyDown";
            metadata["KeyUpRef"] = "EventRef::keyUp";
            metadata["KeyPressRef"] = "EventRef::keyPress";
            metadata["ChangeRef"] = "EventRef::change";
            metadata["ChangingRef"] = "EventRef::changing";
            metadata["CompositionEndRef"] = "EventRef::compositionEnd";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Must run before the Register call below, since it is what makes _metadata non-null.
            EnsureMetadata(context);
            // The factory builds a new InputDescription on each call.
            context.RegisterDescriptionConstructor("Input", () => new InputDescription());
            context.Register("Input", _metadata);
        }
    }
}
