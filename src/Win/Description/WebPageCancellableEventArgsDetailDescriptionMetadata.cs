/*
 * Builds the metadata for the page-cancellable event detail description and registers it with a
 * TypeDescriptionContext, so the context can create that description from its type key. Register
 * first calls EnsureMetadata, which fills a static dictionary once and marks it seen in the given
 * context. It then registers a constructor and that same dictionary under
 * "WebPageCancellableEventArgsDetail".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class WebPageCancellableEventArgsDetailDescriptionMetadata
    {
        #region Private Members
        /// <summary>
        /// Filled on the first EnsureMetadata call and then shared by every context passed to
        /// Register; FillMetadata does not run again after that.
        /// </summary>
        private static Dictionary<String, String> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            // A context that has already seen this dictionary returns here, so MarkSeen runs once
            // per context.
            if (context.HasMetadata(_metadata) == true)
                return;

            context.MarkSeen(_metadata);
        }

        #endregion // Private Members

        #region Internal Methods
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // The base entries go in first, so any key they share with the assignments below ends
            // up with this type's value.
            WebCancelableEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:PageCancellableEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Current"] = "Number:double";
            metadata["Next"] = "Number:double";
        }
        #endregion // Internal Methods
        #region Public Methods
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebPageCancellableEventArgsDetail", () => { return new WebPageCancellableEventArgsDetailDescription(); });

            context.Register("WebPageCancellableEventArgsDetail", _metadata);
        }
        #endregion // Public Methods
    }
}
