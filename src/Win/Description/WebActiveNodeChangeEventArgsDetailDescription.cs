/*
 * Describes the detail of an active-node change as a WebBaseEventArgsDetailDescription with row,
 * column and level numbers and a tag string. It is registered under
 * WebActiveNodeChangeEventArgsDetail. FillMetadata starts from the base detail metadata and adds
 * package and import flags, three double-valued entries, and a Tag entry with two annotation keys.
 * The type is registered either directly or by the wrapper event-args metadata during its
 * EnsureMetadata.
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
    public class WebActiveNodeChangeEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ActiveNodeChangeEventArgsDetail";
        /// <summary>
        /// Row, Column and Level are doubles and the metadata records them as Number:double, so a
        /// value such as 2.5 is stored unchanged with no rounding.
        /// </summary>
        private double _row;
        private double _column;
        private double _level;
        private string _tag;
        
        public override string Type
        {
            get
            {
                return "WebActiveNodeChangeEventArgsDetail";
            }
        }
        
        [ClientName("row")]
        public double Row
        {
            get
            {
                return _row;
            }
            set
            {
                _row = value;
                MarkDirty("Row");
            }
        }
        
        [ClientName("column")]
        public double Column
        {
            get
            {
                return _column;
            }
            set
            {
                _column = value;
                MarkDirty("Column");
            }
        }
        
        [ClientName("level")]
        public double Level
        {
            get
            {
                return _level;
            }
            set
            {
                _level = value;
                MarkDirty("Level");
            }
        }
        
        /// <summary>
        /// The setter accepts any string, including null, although the metadata describes Tag as an
        /// exported string type with a fixed list of names.
        /// </summary>
        [ClientName("tag")]
        public string Tag
        {
            get
            {
                return _tag;
            }
            set
            {
                _tag = value;
                MarkDirty("Tag");
            }
        }
    }
    
    public class WebActiveNodeChangeEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// The dictionary is filled once per process. When the context already reports it, the
        /// method returns without MarkSeen, and it registers no dependent types.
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
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries come first, and the assignments after this replace any base entry that
            // has the same key.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:ActiveNodeChangeEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Row"] = "Number:double";
            metadata["Column"] = "Number:double";
            metadata["Level"] = "Number:double";
            metadata["Tag"] = "ExportedType:string:GridKeydownTargetType";
            // Keys with an @ suffix annotate the Tag entry rather than naming a property. Both
            // values are semicolon-separated lists, the first with two items and the second with
            // six.
            metadata["Tag@stringUnion"] = "WebComponents;React";
            metadata["Tag@names"] = "DataCell;SummaryCell;GroupRow;HierarchicalRow;HeaderCell;MasterDetailRow";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebActiveNodeChangeEventArgsDetail", () =>
            {
                return new WebActiveNodeChangeEventArgsDetailDescription();
            });
            context.Register("WebActiveNodeChangeEventArgsDetail", _metadata);
        }
    }
}
