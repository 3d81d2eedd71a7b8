/*
 * Describes a summary expression that carries only a field name, and registers its factory and
 * metadata under "WebSummaryExpression". The metadata dictionary is built once on the first
 * registration. It is then marked on each context that does not already report it, and no
 * dependent types are registered afterwards.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.ClassAttribute("WebSummaryExpression")]
    [Infragistics.Portable.Runtime.ClassMarshalByValueAttribute("SummaryExpression")]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebSummaryExpressionDescription : Description
    {






        /// <summary>
        /// FieldName is a plain string with no validation, so null or empty values are stored and
        /// marked dirty like any other value.
        /// </summary>
        private string _fieldName;
        [Infragistics.Portable.Runtime.ClientName("fieldName")]
        public string FieldName
        {
            get
            {
                return this._fieldName;
            }

            set
            {
                this._fieldName = value;
                this.MarkDirty("FieldName");
            }
        }

        public virtual string Type
        {
            get
            {
                return "WebSummaryExpression";
            }
        }
    }

    
    public class WebSummaryExpressionDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already reports this dictionary returns here. Otherwise the
            // dictionary is marked, and there are no dependent types to register after that.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);




        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:SummaryExpression";
            metadata["__packageNameWC"] = @"String:grids";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
            // Flags the type as a plain object in the client metadata, alongside separate override
            // and type import paths for the grids package.
            metadata["__isPlainObject"] = @"Boolean";
            metadata["FieldName"] = @"String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Runs first so that _metadata is non-null before it is passed to context.Register.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebSummaryExpression", () => { return new WebSummaryExpressionDescription(); });

            context.Register("WebSummaryExpression", _metadata);
        }
    } 
}
