/*
 * Describes one summary result: a key, a label, a result value and a formatting flag, each stored
 * through a setter that calls MarkDirty with the property name. The metadata class builds a
 * dictionary once that maps those same names to client types. It then marks that dictionary on the
 * context and registers the factory and dictionary under "WebSummaryResult".
 * WebSummaryTemplateContextDescriptionMetadata also registers this type, since its Implicit array
 * holds these results.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.ClassAttribute("WebSummaryResult")]
    [Infragistics.Portable.Runtime.ClassMarshalByValueAttribute("SummaryResult")]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebSummaryResultDescription : Description
    {





        private string _key;
        [Infragistics.Portable.Runtime.ClientName("key")]
        public string Key
        {
            get
            {
                return this._key;
            }

            set
            {
                this._key = value;
                this.MarkDirty("Key");
            }
        }

        private string _label;
        [Infragistics.Portable.Runtime.ClientName("label")]
        public string Label
        {
            get
            {
                return this._label;
            }

            set
            {
                this._label = value;
                this.MarkDirty("Label");
            }
        }

        /// <summary>
        /// Held as object and described as Unknown in the metadata, so no fixed client type is
        /// declared for it. Null is stored and marked dirty like any other value.
        /// </summary>
        private object _result;
        [Infragistics.Portable.Runtime.ClientName("result")]
        public object Result
        {
            get
            {
                return this._result;
            }

            set
            {
                this._result = value;
                this.MarkDirty("Result");
            }
        }

        /// <summary>
        /// Defaults to false until set, and the setter marks it dirty even when the value does not
        /// change.
        /// </summary>
        private bool _defaultFormatting;
        [Infragistics.Portable.Runtime.ClientName("defaultFormatting")]
        public bool DefaultFormatting
        {
            get
            {
                return this._defaultFormatting;
            }

            set
            {
                this._defaultFormatting = value;
                this.MarkDirty("DefaultFormatting");
            }
        }

        public virtual string Type
        {
            get
            {
                return "WebSummaryResult";
            }
        }
    }

    
    public class WebSummaryResultDescriptionMetadata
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
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:SummaryResult";
            metadata["__packageNameWC"] = @"String:grids";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
            // The same two flags appear on SummaryTemplateContext, which holds an array of these
            // results.
            metadata["__isPlainObject"] = @"Boolean";
            metadata["__skipSuffix"] = @"Boolean";
            metadata["Key"] = @"String";
            metadata["Label"] = @"String";
            // Unlike the other property entries, this entry carries a parenthesized prefix before
            // its type.
            metadata["Result"] = @"(wc:SummaryResult)Unknown";
            metadata["DefaultFormatting"] = @"Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Creates _metadata on the first call, so it must come before context.Register.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebSummaryResult", () => { return new WebSummaryResultDescription(); });

            context.Register("WebSummaryResult", _metadata);
        }
    } 
}
