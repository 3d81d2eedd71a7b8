namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Contains the metadata for the <see cref="WebCircularGradientDescription"/> class.
    /// </summary>
    public class WebCircularGradientDescriptionMetadata
    {
        /// <summary>
        /// Built once for all contexts and shared by reference from every registration.
        /// </summary>
        private static Dictionary<String, String> _metadata;

        /// <summary>
        /// Builds the shared dictionary once, then marks it seen in this context; this type has no
        /// dependent types to register.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                // build the metadata only once
                _metadata = new Dictionary<String, String>();

                WebCircularGradientDescriptionMetadata.FillMetadata(_metadata);
            }

            // Repeat registration into the same context stops here.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Opacity is a double while Offset and Color stay strings, so their units and formats are
        /// left to the client.
        /// </summary>
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:CircularGradient";
            metadata["__tagNameWC"] = "String:igc-circular-gradient";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Offset"] = "String";
            metadata["Color"] = "String";
            metadata["Opacity"] = "Number:double";
        }

        /// <summary>
        /// Registers the metadata for the <see cref="WebCircularGradientDescription"/> class into the <paramref name="context"/>.
        /// </summary>
        /// <param name="context">The context in which to register the metadata.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Guarantees _metadata is filled before the constructor and dictionary are registered
            // under "WebCircularGradient".
            WebCircularGradientDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebCircularGradient", () => new WebCircularGradientDescription());
            context.Register("WebCircularGradient", _metadata);
        }
    }

    /// <summary>
    /// Contains a custom <see cref="TypeDescriptionModule"/> that is used to register the metadata for the type.
    /// </summary>
    [DontObfuscate()]
    public class WebCircularGradientDescriptionModule
    {
        /// <summary>
        /// Registers the metadata for the <see cref="WebCircularGradientDescription"/> class into the <paramref name="context"/>.
        /// </summary>
        /// <param name="context">The context in which to register the metadata.</param>
        public static void Register(TypeDescriptionContext context)
        {
            WebCircularGradientDescriptionMetadata.Register(context);
        }
    }
}
