/*
 * Describes an action strip element that derives from WebDisplayDensityBaseElementDescription. It
 * has five properties: an untyped context object, an array of action-button descriptions, a hidden
 * flag, a nested resource-strings description and a name. Registering under WebActionStrip also
 * registers WebActionStripResourceStringsDescriptionMetadata, which EnsureMetadata calls after
 * marking this dictionary seen. FillMetadata writes the base element entries first, then
 * type-level double-underscore entries, then one entry per property.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;
    
    [DontHide]
    [DontObfuscate]
    public class WebActionStripDescription : WebDisplayDensityBaseElementDescription
    {
        /// <summary>
        /// _context is typed object and recorded as Unknown in the metadata, so any value,
        /// including null, is stored without a type check.
        /// </summary>
        private object _context;
        private WebGridActionsBaseDirectiveDescription[] _actionButtons;
        private bool _hidden;
        private WebActionStripResourceStringsDescription _resourceStrings;
        private string _name;
        
        public override string Type
        {
            get
            {
                return "WebActionStrip";
            }
        }
        
        [ClientName("context")]
        public object Context
        {
            get
            {
                return _context;
            }
            set
            {
                _context = value;
                MarkDirty("Context");
            }
        }
        
        /// <summary>
        /// The setter keeps the array reference it is given. Replacing elements of that array later
        /// does not call MarkDirty; only assigning the property does.
        /// </summary>
        [ClientName("actionButtons")]
        public WebGridActionsBaseDirectiveDescription[] ActionButtons
        {
            get
            {
                return _actionButtons;
            }
            set
            {
                _actionButtons = value;
                MarkDirty("ActionButtons");
            }
        }
        
        [ClientName("hidden")]
        public bool Hidden
        {
            get
            {
                return _hidden;
            }
            set
            {
                _hidden = value;
                MarkDirty("Hidden");
            }
        }
        
        [ClientName("resourceStrings")]
        public WebActionStripResourceStringsDescription ResourceStrings
        {
            get
            {
                return _resourceStrings;
            }
            set
            {
                _resourceStrings = value;
                MarkDirty("ResourceStrings");
            }
        }
        
        [ClientName("name")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                MarkDirty("Name");
            }
        }
    }
    
    public class WebActionStripDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// When the context already reports this dictionary, the method returns before both
        /// MarkSeen and the resource-strings registration. That dependency is therefore registered
        /// only on a pass that gets past the check.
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
            
            context.MarkSeen(_metadata);
            // Because this runs after MarkSeen, the mark is already in place when the dependent
            // type's own Register and EnsureMetadata execute.
            WebActionStripResourceStringsDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base element entries come first, so the assignments below take precedence for any
            // key the base also writes.
            WebDisplayDensityBaseElementDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:ActionStrip";
            metadata["__tagNameWC"] = "String:igc-action-strip";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__manageItemInMarkup"] = "Boolean";
            metadata["Context"] = "Unknown";
            // The Collection value is colon-separated into three names.
            // WebGridActionsBaseDirective appears on both sides of
            // GridActionsBaseDirectiveCollection, matching the element description type of the
            // ActionButtons array.
            metadata["ActionButtons"] = "Collection:WebGridActionsBaseDirective:GridActionsBaseDirectiveCollection:WebGridActionsBaseDirective";
            metadata["Hidden"] = "Boolean";
            // The ExportedType name is the same key that
            // WebActionStripResourceStringsDescriptionMetadata registers from EnsureMetadata
            // above.
            metadata["ResourceStrings"] = "ExportedType:WebActionStripResourceStrings";
            metadata["Name"] = "String";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebActionStrip", () =>
            {
                return new WebActionStripDescription();
            });
            context.Register("WebActionStrip", _metadata);
        }
    }
}
