/*
 * Describes three tab-related types: value-change event arguments with a string detail, a tab with
 * panel, selected and disabled properties, and tab event arguments whose detail is a tab. Each
 * type has a metadata class that builds its dictionary once, marks it on the context, and
 * registers a factory and the dictionary under the type's name. Only the tab event arguments have
 * a dependency: their EnsureMetadata registers the tab metadata, so registering
 * WebTabComponentEventArgs also registers WebTab.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.ClassAttribute("WebComponentValueChangedEventArgs")]
    [Infragistics.Portable.Runtime.ClassMarshalByValueAttribute("ComponentValueChangedEventArgs")]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebComponentValueChangedEventArgsDescription : Description
    {






        /// <summary>
        /// Here Detail is a plain string, while in WebTabComponentEventArgsDescription it is a
        /// whole tab description.
        /// </summary>
        private string _detail;
        [Infragistics.Portable.Runtime.ClientName("detail")]
        public string Detail
        {
            get
            {
                return this._detail;
            }

            set
            {
                this._detail = value;
                this.MarkDirty("Detail");
            }
        }

        public virtual string Type
        {
            get
            {
                return "WebComponentValueChangedEventArgs";
            }
        }
    }

    
    public class WebComponentValueChangedEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already reports this dictionary returns here, and there are no
            // dependent types to register.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:ComponentValueChangedEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
            metadata["Detail"] = @"String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Creates _metadata on the first call, which context.Register below relies on.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebComponentValueChangedEventArgs", () => { return new WebComponentValueChangedEventArgsDescription(); });

            context.Register("WebComponentValueChangedEventArgs", _metadata);
        }
    } 

    [Infragistics.Portable.Runtime.ClassAttribute("WebTab")]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebTabDescription : Description
    {






        /// <summary>
        /// Panel is stored as a string and typed as String in the metadata. No check here ties it
        /// to any other description.
        /// </summary>
        private string _panel;
        [Infragistics.Portable.Runtime.ClientName("panel")]
        public string Panel
        {
            get
            {
                return this._panel;
            }

            set
            {
                this._panel = value;
                this.MarkDirty("Panel");
            }
        }

        /// <summary>
        /// Selected and Disabled are independent flags, so nothing here stops both from being true.
        /// Each setter marks the property dirty even when the value does not change.
        /// </summary>
        private bool _selected;
        [Infragistics.Portable.Runtime.ClientName("selected")]
        public bool Selected
        {
            get
            {
                return this._selected;
            }

            set
            {
                this._selected = value;
                this.MarkDirty("Selected");
            }
        }

        private bool _disabled;
        [Infragistics.Portable.Runtime.ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return this._disabled;
            }

            set
            {
                this._disabled = value;
                this.MarkDirty("Disabled");
            }
        }

        /// <summary>
        /// Returns the name that WebTabDescriptionMetadata.Register uses, which is also the name
        /// the Detail entry of WebTabComponentEventArgs refers to.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebTab";
            }
        }
    }

    
    public class WebTabDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returning here skips the mark for a context that already reports this dictionary.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:Tab";
            // The tab is the only type in this file with a tag name entry; the two event argument
            // types have none.
            metadata["__tagNameWC"] = @"String:igc-tab";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
            metadata["Panel"] = @"String";
            metadata["Selected"] = @"Boolean";
            metadata["Disabled"] = @"Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebTab", () => { return new WebTabDescription(); });

            context.Register("WebTab", _metadata);
        }
    } 

    [Infragistics.Portable.Runtime.ClassAttribute("WebTabComponentEventArgs")]
    [Infragistics.Portable.Runtime.ClassMarshalByValueAttribute("TabComponentEventArgs")]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebTabComponentEventArgsDescription : Description
    {






        /// <summary>
        /// Holds a full tab description. The setter marks Detail dirty only when a new object is
        /// assigned, while changes to the tab's own properties call MarkDirty on that tab instead.
        /// </summary>
        private WebTabDescription _detail;
        [Infragistics.Portable.Runtime.ClientName("detail")]
        public WebTabDescription Detail
        {
            get
            {
                return this._detail;
            }

            set
            {
                this._detail = value;
                this.MarkDirty("Detail");
            }
        }

        public virtual string Type
        {
            get
            {
                return "WebTabComponentEventArgs";
            }
        }
    }

    
    public class WebTabComponentEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // The tab metadata is registered after the mark because Detail holds a
            // WebTabDescription. WebTab's own Register then runs its EnsureMetadata against the
            // same context.
            WebTabDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:TabComponentEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
            // Names the exported client type WebTab, which matches the Type of WebTabDescription.
            metadata["Detail"] = @"ExportedType:WebTab";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Runs first, so the tab type is registered before this type's factory and dictionary.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebTabComponentEventArgs", () => { return new WebTabComponentEventArgsDescription(); });

            context.Register("WebTabComponentEventArgs", _metadata);
        }
    } 
}
