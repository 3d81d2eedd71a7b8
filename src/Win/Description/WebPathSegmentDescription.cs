using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{	
    /// <summary>
    /// Describes segments that represent a path from the root grid to a child grid
    /// </summary>
    public class WebPathSegmentDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Lazily fills the table; this type has no dependencies to register.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                WebPathSegmentDescriptionMetadata.FillMetadata(_metadata);
            }

            // A repeat visit returns early.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PathSegment";
            // Unlike the dock-manager types, this one belongs to the grids package and overrides
            // its import path.
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // Flagged as a plain object in the metadata.
            metadata["__isPlainObject"] = "Boolean";
            // RowID accepts any value, hence the object property and the type Unknown.
            metadata["RowID"] = "Unknown";
            metadata["RowIslandKey"] = "String";
        }

        /// <summary>
        /// Use this api to get the complete set of typedescription metadata associated with this type or to update metadata of this type and its referenced types
        /// <param name="context">The current type description context being used in the current run of code generation</param>
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebPathSegment", () => new WebPathSegmentDescription());
            context.Register("WebPathSegment", WebPathSegmentDescriptionMetadata._metadata);
        }
    }

    [DontHide()]
    [DontObfuscate()]
    public class WebPathSegmentDescription : Description
    {
        public virtual String Type
        {
            get
            {
                return "WebPathSegment";
            }
        }

        public WebPathSegmentDescription()
        {


        }

        private object _rowID;
        /// <summary>
        /// Gets/sets the Marshalling of RowID
        /// </summary>
        [ClientName("rowID")]
        public object RowID
        {
            get
            {
                return this._rowID;
            }
            set
            {
                this._rowID = value;
                this.MarkDirty("RowID");
            }
        }

        private string _rowIslandKey;
        /// <summary>
        /// Gets/sets the Marshalling of RowIslandKey
        /// </summary>
        [ClientName("rowIslandKey")]
        public string RowIslandKey
        {
            get
            {
                return this._rowIslandKey;
            }
            set
            {
                this._rowIslandKey = value;
                this.MarkDirty("RowIslandKey");
            }
        }
    }
}
