/*
 * Builds the type table for CheckboxDescription and registers it, with a factory, on a
 * TypeDescriptionContext under "Checkbox". The static dictionary is filled once per process. For a
 * context that does not yet hold it, EnsureMetadata marks it seen and registers
 * CheckboxChangeEventArgsDescriptionMetadata, so the change-event argument type is in place before
 * the checkbox itself is registered. Values are type strings such as "Brush", "Number:double" or
 * "Boolean". String-typed exports carry a companion "@names" key that lists their allowed names,
 * separated by semicolons.
 */
using System;
using System.Collections.Generic;


namespace Infragistics.Win.Description
{
    public class CheckboxDescriptionMetadata
    {

        #region Metadata

        static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            
            context.MarkSeen(_metadata);
            CheckboxChangeEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // Not a property of CheckboxDescription; its leading double underscore sets it apart
            // from the member entries.
            metadata["__qualifiedNameTS"] = "String:XCheckbox";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            // Seven semicolon-separated names; splitting the value on ';' yields Default first and
            // RevealDark last.
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["UncheckedBackgroundColor"] = "Brush";
            metadata["ActualUncheckedBackgroundColor"] = "Brush";
            metadata["CheckedBackgroundColor"] = "Brush";
            metadata["TickColor"] = "Brush";
            metadata["ActualTickColor"] = "Brush";
            metadata["UncheckedBorderColor"] = "Brush";
            metadata["CheckedBorderColor"] = "Brush";
            metadata["ActualUncheckedBorderColor"] = "Brush";
            metadata["ActualCheckedBorderColor"] = "Brush";
            metadata["BorderWidth"] = "Number:double";
            metadata["ActualBorderWidth"] = "Number:double";
            metadata["CornerRadius"] = "Number:double";
            metadata["TickStrokeWidth"] = "Number:double";
            metadata["ActualTickStrokeWidth"] = "Number:double";
            metadata["ActualCornerRadius"] = "Number:double";
            metadata["ActualCheckedBackgroundColor"] = "Brush";
            metadata["InputId"] = "String";
            metadata["Id"] = "String";
            metadata["LabelId"] = "String";
            metadata["Name"] = "String";
            metadata["TabIndex"] = "Number:int";
            metadata["Required"] = "Number:int";
            metadata["AriaLabelledBy"] = "String";
            metadata["AriaLabel"] = "String";
            // The parenthesised prefix lists alternate names as pairs written prefix:name, here
            // two of them, ahead of the type DataRef.
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            // Three alternate names for Focused, all IsFocused, come before the Boolean type.
            metadata["Focused"] = "(w:IsFocused,xam:IsFocused,wf:IsFocused)Boolean";
            metadata["LabelPosition"] = "ExportedType:string:CheckboxLabelPosition";
            metadata["LabelPosition@names"] = "After;Before";
            metadata["DisableRipple"] = "Boolean";
            metadata["Checked"] = "(w:IsChecked,xam:IsChecked,wf:IsChecked)Boolean";
            metadata["Indeterminate"] = "(w:IsIndeterminate,xam:IsIndeterminate,wf:IsIndeterminate)Boolean";
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
            metadata["DisableTransitions"] = "Boolean";
            // The EventRef entry for ChangeRef. EnsureMetadata registers
            // CheckboxChangeEventArgsDescriptionMetadata on the same context before this table is
            // registered.
            metadata["ChangeRef"] = "EventRef::change";
        }
        #endregion //Metadata

        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("Checkbox", () => new CheckboxDescription());
            context.Register("Checkbox", _metadata);
        }
    }
}
