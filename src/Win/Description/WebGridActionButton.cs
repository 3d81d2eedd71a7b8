/*
 * Describes a grid action button with five settable options and registers them with a
 * TypeDescriptionContext under "WebGridActionButton". Each setter stores the value and calls
 * MarkDirty with the property name, which is the same key FillMetadata uses for that property's
 * type. The metadata class fills a static dictionary once, marks each new context, and registers a
 * constructor plus that dictionary. Unlike the grid, it registers no dependent types and calls no
 * base FillMetadata, so every entry comes from its own list.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridActionButtonDescription : Description
    {
        /// <summary>
        /// Declared virtual rather than override here. Its string matches the key used in Register,
        /// so both must change together.
        /// </summary>
        public virtual string Type { get { return "WebGridActionButton"; } }

        public WebGridActionButtonDescription()
        {
        }

        bool _asMenuItem;
        [ClientName("asMenuItem")]
        public bool AsMenuItem
        {
            get
            {
                return this._asMenuItem;
            }
            set
            {
                this._asMenuItem = value;
                // MarkDirty receives "AsMenuItem", not the client name "asMenuItem", and the
                // metadata key matches the former.
                this.MarkDirty("AsMenuItem");
            }
        }

        string _iconName;
        [ClientName("iconName")]
        public string IconName
        {
            get
            {
                return this._iconName;
            }
            set
            {
                this._iconName = value;
                this.MarkDirty("IconName");
            }
        }

        string _classNames;
        [ClientName("classNames")]
        public string ClassNames
        {
            get
            {
                return this._classNames;
            }
            set
            {
                this._classNames = value;
                this.MarkDirty("ClassNames");
            }
        }

        string _iconSet;
        [ClientName("iconSet")]
        public string IconSet
        {
            get
            {
                return this._iconSet;
            }
            set
            {
                this._iconSet = value;
                this.MarkDirty("IconSet");
            }
        }

        string _labelText;
        [ClientName("labelText")]
        public string LabelText
        {
            get
            {
                return this._labelText;
            }
            set
            {
                this._labelText = value;
                this.MarkDirty("LabelText");
            }
        }

    }
    
    public class WebGridActionButtonDescriptionMetadata
     {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                WebGridActionButtonDescriptionMetadata.FillMetadata(_metadata);
            }
            // Stops here for a context that reports this dictionary as present. Since only
            // MarkSeen follows, the check only decides whether the context gets marked again.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridActionButton";
            metadata["__tagNameWC"] = "String:igc-grid-action-button";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["AsMenuItem"] = "Boolean";
            metadata["IconName"] = "String";
            metadata["ClassNames"] = "String";
            metadata["IconSet"] = "String";
            metadata["LabelText"] = "String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            // This call must come first: _metadata is null until EnsureMetadata fills it, and the
            // next two lines hand it to the context.
            WebGridActionButtonDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridActionButton", () => new WebGridActionButtonDescription());
            context.Register("WebGridActionButton", _metadata);
        }
    }
}
