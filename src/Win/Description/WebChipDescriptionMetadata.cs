namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Contains the metadata for the <see cref="WebChipDescription"/> class.
    /// </summary>
    public class WebChipDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context; built once on first use and then only read, so each
        /// registration hands out this same dictionary instance.
        /// </summary>
        private static Dictionary<String, String> _metadata;

        /// <summary>
        /// Fills the shared dictionary on first call, then registers dependent types into this
        /// context only the first time the context sees it, which keeps mutually referencing types
        /// from recursing forever.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                // build the metadata only once
                _metadata = new Dictionary<String, String>();

                WebChipDescriptionMetadata.FillMetadata(_metadata);
            }

            // A context that has already seen this dictionary has already registered the
            // event-args type below.
            if (context.HasMetadata(_metadata))
                return;

            // Marked before the dependency is registered so that a dependency leading back here
            // stops at the check above.
            context.MarkSeen(_metadata);

            // Chip events carry boolean value-changed arguments, so their description must be
            // known to the same context.
            WebComponentBoolValueChangedEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Values are type strings such as "Boolean" or "ExportedType:string:ChipVariant"; keys
        /// starting with two underscores hold type-level settings, not properties.
        /// </summary>
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Chip";
            metadata["__tagNameWC"] = "String:igc-chip";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Disabled"] = "Boolean";
            metadata["Removable"] = "Boolean";
            metadata["Selectable"] = "Boolean";
            metadata["Selected"] = "Boolean";
            metadata["Variant"] = "ExportedType:string:ChipVariant";
            // The "@stringUnion" entry lists the platforms that get the enum as a string union;
            // names are separated by semicolons.
            metadata["Variant@stringUnion"] = "WebComponents;React";
            metadata["Variant@names"] = "Primary;Info;Success;Warning;Danger";
            metadata["Size"] = "ExportedType:string:SizableComponentSize";
            metadata["Size@names"] = "Large;Small;Medium";
            // Ref entries bind to the client events named after the double colon, here remove and
            // select.
            metadata["RemoveRef"] = "EventRef::remove";
            metadata["SelectRef"] = "EventRef::select";
        }

        /// <summary>
        /// Registers the metadata for the <see cref="WebChipDescription"/> class into the <paramref name="context"/>.
        /// </summary>
        /// <param name="context">The context in which to register the metadata.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run first so that _metadata is non-null when it is passed to Register below.
            WebChipDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebChip", () => new WebChipDescription());
            context.Register("WebChip", _metadata);
        }
    }

    /// <summary>
    /// Contains a custom <see cref="TypeDescriptionModule"/> that is used to register the metadata for the type.
    /// </summary>
    [DontObfuscate()]
    public class WebChipDescriptionModule
    {
        /// <summary>
        /// Registers the metadata for the <see cref="WebChipDescription"/> class into the <paramref name="context"/>.
        /// </summary>
        /// <param name="context">The context in which to register the metadata.</param>
        public static void Register(TypeDescriptionContext context)
        {
            WebChipDescriptionMetadata.Register(context);
        }
    }
}
