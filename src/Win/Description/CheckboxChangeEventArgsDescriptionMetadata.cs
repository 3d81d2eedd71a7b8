/*
 * Registers CheckboxChangeEventArgsDescription's factory and its two Boolean entries under
 * "CheckboxChangeEventArgs" on a TypeDescriptionContext. CheckboxDescriptionMetadata calls
 * Register from its own EnsureMetadata, so registering the checkbox also registers this type.
 */
using System;
using System.Collections.Generic;


namespace Infragistics.Win.Description
{
    public class CheckboxChangeEventArgsDescriptionMetadata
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
            
            // No dependent types follow, so for a context that already has the table, the early
            // return skips only this call.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["IsChecked"] = "Boolean";
            metadata["IsIndeterminate"] = "Boolean";
        }
        #endregion //Metadata

        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("CheckboxChangeEventArgs", () => new CheckboxChangeEventArgsDescription());
            context.Register("CheckboxChangeEventArgs", _metadata);
        }
    }
}
