/*
 * Describes the detail carried by a filtering event: the cancelable event detail plus a
 * FilteringExpressions tree. Its metadata starts from the cancelable detail's entries and adds its
 * own. Registration brings in the filtering expressions tree type that the new property refers to.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class WebFilteringEventArgsDetailDescriptionMetadata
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
            WebFilteringExpressionsTreeDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base entries go in first, so the keys assigned after them, __qualifiedNameTS
            // included, replace any base values with this type's own.
            WebCancelableEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:FilteringEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The only property added over the base; its type is the registered
            // WebFilteringExpressionsTree description.
            metadata["FilteringExpressions"] = "ExportedType:WebFilteringExpressionsTree";
        
        }

        /// <summary>
        /// Registers a factory for WebFilteringEventArgsDetailDescription and the merged dictionary
        /// under WebFilteringEventArgsDetail.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringEventArgsDetail", () =>
                {
                    return new WebFilteringEventArgsDetailDescription();
                });

            context.Register("WebFilteringEventArgsDetail", _metadata);

        }

    }

    /// <summary>
    /// Inherits the cancelable detail properties. Only FilteringExpressions is declared here, and
    /// it starts null.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebFilteringEventArgsDetailDescription : WebCancelableEventArgsDetailDescription
    {
        public WebFilteringEventArgsDetailDescription() 
        {
        }

        [ClientName("filteringExpressions")]
        public WebFilteringExpressionsTreeDescription FilteringExpressions
        {
            get { return _filteringExpressions; }
            set
            {
                this._filteringExpressions = value;
                MarkDirty("FilteringExpressions");
            }
        }

        [DontObfuscate]
        static bool __marshalByValue = true;

        [DontObfuscate]
        static string __marshalByValueAlias = "FilteringEventArgsDetail";
        /// <summary>
        /// Overrides the base name, so this detail reports WebFilteringEventArgsDetail.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebFilteringEventArgsDetail";
            }
        }

        #region Private Members

        #region _filteringExpressions
        private WebFilteringExpressionsTreeDescription _filteringExpressions;
        #endregion //_filteringExpressions

        #endregion //Private Members

    }
}
