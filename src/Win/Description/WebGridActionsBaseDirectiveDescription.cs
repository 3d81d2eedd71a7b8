/*
 * Describes a base actions directive with two options, AsMenuItems and Name, and registers its
 * metadata with a TypeDescriptionContext. The setters record changes through MarkDirty, using the
 * property names that FillMetadata also uses as keys. The metadata class builds its dictionary
 * once and marks each context. Register then adds a constructor and that dictionary under
 * "WebGridActionsBaseDirective". A small module class exposes the same registration as a separate
 * entry point.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridActionsBaseDirectiveDescription : Description
    {
        public virtual string Type { get { return "WebGridActionsBaseDirective"; } }

        public WebGridActionsBaseDirectiveDescription()
        {
        }

        bool _asMenuItems;
        [ClientName("asMenuItems")]
        public bool AsMenuItems
        {
            get
            {
                return this._asMenuItems;
            }
            set
            {
                this._asMenuItems = value;
                this.MarkDirty("AsMenuItems");
            }
        }

        string _name;
        [ClientName("name")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                this.MarkDirty("Name");
            }
        }

    }
    
    public class WebGridActionsBaseDirectiveDescriptionMetadata
     {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                WebGridActionsBaseDirectiveDescriptionMetadata.FillMetadata(_metadata);
            }
            // Once a context has been marked, later calls with it return here without marking it
            // again.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridActionsBaseDirective";
            metadata["__tagNameWC"] = "String:igc-grid-action-base-directive";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // On top of the package and import keys the other concrete descriptions use, this type
            // also sets "__skipSuffix" and "__manageCollectionInMarkup".
            metadata["__skipSuffix"] = "Boolean";
            metadata["__manageCollectionInMarkup"] = "Boolean";
            metadata["AsMenuItems"] = "Boolean";
            metadata["Name"] = "String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            WebGridActionsBaseDirectiveDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridActionsBaseDirective", () => new WebGridActionsBaseDirectiveDescription());
            context.Register("WebGridActionsBaseDirective", _metadata);
        }
    }
    
    /// <summary>
    /// Only forwards to the metadata Register, so calling either one has the same effect on a
    /// context.
    /// </summary>
    [DontObfuscate]
    public class WebGridActionsBaseDirectiveDescriptionModule
     {
        public static void Register(TypeDescriptionContext context)
        {
            WebGridActionsBaseDirectiveDescriptionMetadata.Register(context);
        }
    }
}
