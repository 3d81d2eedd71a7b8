using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains the cancellable arguments raised when a column is pinned.
    /// </summary>
    public class WebPinColumnCancellableEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Lazy fill, then a once-per-context guard before registering the detail type.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                WebPinColumnCancellableEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }

            // Guards against repeat and cyclic registration.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // Needed for the Detail property.
            WebPinColumnCancellableEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PinColumnCancellableEventArgs";
            // Unlike the dock-manager argument types, this table sets the plain-object flag and no
            // import keys.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPinColumnCancellableEventArgsDetail";
        }

        /// <summary>
        /// Use this api to get the complete set of typedescription metadata associated with this type or to update metadata of this type and its referenced types
        /// <param name="context">The current type description context being used in the current run of code generation</param>
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebPinColumnCancellableEventArgs", () => new WebPinColumnCancellableEventArgsDescription());
            context.Register("WebPinColumnCancellableEventArgs", WebPinColumnCancellableEventArgsDescriptionMetadata._metadata);
        }
    }

    /// <summary>
    /// Inherits from the cancelable detail and overrides only the type key and the alias.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPinColumnCancellableEventArgsDetailDescription : WebCancelableEventArgsDetailDescription
    {
        public override String Type
        {
            get
            {
                return "WebPinColumnCancellableEventArgsDetail";
            }
        }

        [DontObfuscate()]
        private static bool __marshalByValue = true;

        [DontObfuscate()]
        private static string __marshalByValueAlias = "PinColumnCancellableEventArgsDetail";

        #region Properties
        #endregion // Properties
    }
}
