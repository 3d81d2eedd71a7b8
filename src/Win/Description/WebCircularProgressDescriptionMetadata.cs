namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Contains the metadata for the <see cref="WebCircularProgressDescription"/> class.
    /// </summary>
    public class WebCircularProgressDescriptionMetadata
    {
        /// <summary>
        /// Built once and shared by every context; includes the inherited base entries.
        /// </summary>
        private static Dictionary<String, String> _metadata;

        /// <summary>
        /// Fills the dictionary on first use and marks it seen in the given context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                // build the metadata only once
                _metadata = new Dictionary<String, String>();

                WebCircularProgressDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// The base entries are written first so the entries below replace any type-level keys the
        /// base also sets.
        /// </summary>
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Copies the progress base properties into this dictionary, since this type adds no
            // properties of its own.
            WebProgressBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:CircularProgress";
            metadata["__tagNameWC"] = "String:igc-circular-progress";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }

        /// <summary>
        /// Registers the metadata for the <see cref="WebCircularProgressDescription"/> class into the <paramref name="context"/>.
        /// </summary>
        /// <param name="context">The context in which to register the metadata.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Must precede Register so that _metadata is non-null.
            WebCircularProgressDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebCircularProgress", () => new WebCircularProgressDescription());
            context.Register("WebCircularProgress", _metadata);
        }
    }

    /// <summary>
    /// Contains a custom <see cref="TypeDescriptionModule"/> that is used to register the metadata for the type.
    /// </summary>
    [DontObfuscate()]
    public class WebCircularProgressDescriptionModule
    {
        /// <summary>
        /// Registers the metadata for the <see cref="WebCircularProgressDescription"/> class into the <paramref name="context"/>.
        /// </summary>
        /// <param name="context">The context in which to register the metadata.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // The base module is registered before the derived type so the base description is
            // known to the context first.
            WebProgressBaseDescriptionModule.Register(context);
            WebCircularProgressDescriptionMetadata.Register(context);
        }
    }
}
