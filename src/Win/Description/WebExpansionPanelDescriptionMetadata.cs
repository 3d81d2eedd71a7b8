/*
 * Describes the expansion panel component and its event-args type to a TypeDescriptionContext.
 * Each metadata class builds one static dictionary that maps property names to type tags. It then
 * registers a factory for the matching description object and registers the dictionary under a
 * type name. The two metadata classes register each other from EnsureMetadata, so calling Register
 * on either one brings in both. Each class sets its seen-mark before the cross call, so the mark
 * is already in place when the re-entrant call reaches HasMetadata.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class WebExpansionPanelDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context: it is built on first use and then reused. It is also the object
        /// passed to HasMetadata and MarkSeen.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the dictionary on the first call only. Then, if the context has not seen it, marks
        /// it seen and registers the event-args type. When the context already has it, only this
        /// dependency step is skipped; Register still registers the factory and the dictionary.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // The mark comes before the dependent Register call because that class's
            // EnsureMetadata calls WebExpansionPanelDescriptionMetadata.Register back. By the time
            // that re-entrant call reaches HasMetadata, this dictionary is already marked.
            context.MarkSeen(_metadata);
            WebExpansionPanelComponentEventArgsDescriptionMetadata.Register(context);

        }

        /// <summary>
        /// Each value is a type tag, optionally followed by a colon and a detail, such as
        /// String:igc-expansion-panel. Keys starting with two underscores are not properties of the
        /// description class. A key with an @ suffix adds an entry for the property named before
        /// the @. The indexer overwrites, so running this twice leaves one entry per key.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            metadata["__qualifiedNameTS"] = "String:ExpansionPanel";
            metadata["__tagNameWC"] = "String:igc-expansion-panel";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Open"] = "Boolean";
            metadata["Disabled"] = "Boolean";
            metadata["IndicatorPosition"] = "ExportedType:string:ExpansionPanelIndicatorPosition";
            // IndicatorPosition has two annotations. The @stringUnion entry lists two
            // semicolon-separated names, and the @names entry lists three: Start, End and None.
            metadata["IndicatorPosition@stringUnion"] = "WebComponents;React";
            metadata["IndicatorPosition@names"] = "Start;End;None";
            metadata["OpeningRef"] = "EventRef::opening";
            metadata["OpenedRef"] = "EventRef::opened";
            metadata["ClosingRef"] = "EventRef::closing";
            metadata["ClosedRef"] = "EventRef::closed";
        
        }

        /// <summary>
        /// Registers a factory that returns a new WebExpansionPanelDescription on each call, and
        /// registers the shared dictionary. Both use the name WebExpansionPanel, which the
        /// event-args metadata refers to as ExportedType:WebExpansionPanel.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebExpansionPanel", () =>
                {
                    return new WebExpansionPanelDescription();
                });

            context.Register("WebExpansionPanel", _metadata);

        }

    }

    /// <summary>
    /// Event-args description whose only property is the panel description in Detail. Its instances
    /// come from the factory registered under WebExpansionPanelComponentEventArgs.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebExpansionPanelComponentEventArgsDescription : Infragistics.Win.Description.Description
    {
        public WebExpansionPanelComponentEventArgsDescription() 
        {
        }

        /// <summary>
        /// The setter calls MarkDirty on every assignment, even when the same object is assigned
        /// again, because it makes no equality check.
        /// </summary>
        [ClientName("detail")]
        public WebExpansionPanelDescription Detail
        {
            get { return _detail; }
            set
            {
                this._detail = value;
                MarkDirty("Detail");
            }
        }

        [DontObfuscate]
        static bool __marshalByValue = true;

        /// <summary>
        /// The alias is the Type name without its Web prefix and equals the __qualifiedNameTS value
        /// in the metadata.
        /// </summary>
        [DontObfuscate]
        static string __marshalByValueAlias = "ExpansionPanelComponentEventArgs";
        /// <summary>
        /// Returns the same name the metadata class registers under, so the two strings have to
        /// change together.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebExpansionPanelComponentEventArgs";
            }
        }

        #region Private Members

        #region _detail
        private WebExpansionPanelDescription _detail;
        #endregion //_detail

        #endregion //Private Members

    }

    /// <summary>
    /// Metadata for the event-args type. Its EnsureMetadata registers the panel type back, which
    /// closes the cycle with WebExpansionPanelDescriptionMetadata.
    /// </summary>
    public class WebExpansionPanelComponentEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            WebExpansionPanelDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            metadata["__qualifiedNameTS"] = "String:ExpansionPanelComponentEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // Detail refers by name to the registered WebExpansionPanel type.
            metadata["Detail"] = "ExportedType:WebExpansionPanel";
        
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebExpansionPanelComponentEventArgs", () =>
                {
                    return new WebExpansionPanelComponentEventArgsDescription();
                });

            context.Register("WebExpansionPanelComponentEventArgs", _metadata);

        }

    }

    [DontObfuscate]
    public class WebExpansionPanelDescriptionModule
    { public static void Register(TypeDescriptionContext context)
        {
            // Registering the panel is enough, because the panel's EnsureMetadata also pulls in
            // the event-args type.
            WebExpansionPanelDescriptionMetadata.Register(context);
        }
    }
}
