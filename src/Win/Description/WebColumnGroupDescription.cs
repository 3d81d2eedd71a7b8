/*
 * Models a column group as a column description that adds a child column array and a template
 * reference, each marked dirty by name when assigned. The metadata class copies every column entry
 * into its static dictionary before adding group-level ones, and Register exposes the group under
 * "WebColumnGroup". WebColumnGroupDescriptionModule runs the column module's registration before
 * the group metadata's.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

//File Description/WebColumnGroupDescription.cs

namespace Infragistics.Win.Description
{
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnGroupDescription
        : WebColumnDescription
    {        
        #region Properties
        public override string Type
        {
            get
            {
                return "WebColumnGroup";
            }
        }

        /// <summary>
        /// The setter stores the array reference as given. Writing into an element of that same
        /// array later does not pass through this setter and calls no MarkDirty, so assign a new
        /// array to have a change marked.
        /// </summary>
        [ClientName("children")]
        public WebColumnDescription[] Children
        {
            get
            {   
                return _children;
            }
            set
            {
                this._children = value;
                this.MarkDirty("Children");
            }
        }

        [ClientName("collapsibleIndicatorTemplateRef")]
        public string CollapsibleIndicatorTemplateRef
        {
            get
            {
                return _collapsibleIndicatorTemplateRef;
            }
            set
            {
                this._collapsibleIndicatorTemplateRef = value;
                this.MarkDirty("CollapsibleIndicatorTemplateRef");
            }
        }
        #endregion //Properties

        #region Ctor
        public WebColumnGroupDescription()
        {
        }
        #endregion //Ctor

        #region Fields

        private WebColumnDescription[] _children;

        private string _collapsibleIndicatorTemplateRef;
        #endregion //Fields
        
        [DontObfuscate]
        private static bool __canMarshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnGroup";

    }

    public class WebColumnGroupDescriptionMetadata
    {
        static WebColumnGroupDescriptionMetadata()
        {
        }

        private static Dictionary<string, string> _metadata;

        #region EnsureMetadata
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                                
                FillMetadata(_metadata);

                
            }
            if (context.HasMetadata(_metadata))
                return;

            // No dependent metadata is registered after marking; the column types reach the
            // context through the module instead.
            context.MarkSeen(_metadata);
            {

            }
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Starting from the full column fill gives a group every column entry, and the keys
            // below replace any of the same name, so "__qualifiedNameTS" ends as
            // "String:ColumnGroup" whatever the column fill stored.
            WebColumnDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:ColumnGroup";
            metadata["__tagNameWC"] = "String:igc-column-group";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            
            metadata["__manageCollectionInMarkup"] = "Boolean";
            // Tags Children as a collection of WebColumn items, in line with the
            // WebColumnDescription[] element type of the property.
            metadata["Children"] = "Collection:WebColumn:ColumnCollection:WebColumn";
            metadata["CollapsibleIndicatorTemplateRef"] = "(w:CollapsibleIndicatorTemplate,wf:CollapsibleIndicatorTemplate)TemplateRef::object";
            
            
        }
        #endregion EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            WebColumnGroupDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnGroup", () => { return new WebColumnGroupDescription(); });

            // Uses the same key that Type returns; _metadata is already built by EnsureMetadata.
            context.Register("WebColumnGroup", _metadata);
        }
    }

    [DontObfuscate()]
    public class WebColumnGroupDescriptionModule
    {
        /// <summary>
        /// Registers the column module first and then the group metadata, so one call covers the
        /// group and everything its base module registers.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        { 
            WebColumnDescriptionModule.Register(context);
            WebColumnGroupDescriptionMetadata.Register(context);
        }
    }
}
