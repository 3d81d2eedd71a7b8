using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// This class is used for registering the metadata for the <see cref="WebPivotValueEventArgs" /> exported class
    /// </summary>
    public class WebPivotValueEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Has no package or import keys, only the TS name and the detail type.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotValueEventArgs";
            metadata["Detail"] = "ExportedType:WebPivotValueDetail";
        }

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Pulls in the WebPivotValueDetail metadata on the first visit per context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A repeat visit stops here, so the detail type is registered only once.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // Register metadata for referenced types/properties
            WebPivotValueDetailDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Public method for registering the metadata on an <see cref="TypeDescriptionContext" /> during initialization
        /// </summary>
        /// <param name="context">The context in which to register the metadata</param>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must precede registration so _metadata is filled.
            EnsureMetadata(context);

            // Register the type inheritance hierarchy
            context.RegisterDescriptionConstructor("WebPivotValueEventArgs", () => { return new WebPivotValueEventArgsDescription(); });

            // Register metadata for this class
            context.Register("WebPivotValueEventArgs", _metadata);
        }
    }
}
