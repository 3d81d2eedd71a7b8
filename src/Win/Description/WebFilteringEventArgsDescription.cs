/*
 * Describes filtering event args as a wrapper whose single Detail property holds the filtering
 * detail description. The metadata class builds its dictionary once. The first time a context sees
 * that dictionary, the class registers the detail type named by the Detail entry.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class WebFilteringEventArgsDescriptionMetadata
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
            // Registering the detail type also brings in the filtering expressions tree type,
            // through the detail's own EnsureMetadata.
            WebFilteringEventArgsDetailDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            metadata["__qualifiedNameTS"] = "String:FilteringEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebFilteringEventArgsDetail";
        
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringEventArgs", () =>
                {
                    return new WebFilteringEventArgsDescription();
                });

            context.Register("WebFilteringEventArgs", _metadata);

        }

    }

    [DontHide]
    [DontObfuscate]
    public class WebFilteringEventArgsDescription : Infragistics.Win.Description.Description
    {
        public WebFilteringEventArgsDescription() 
        {
        }

        /// <summary>
        /// Detail is null until assigned, and each assignment marks Detail dirty.
        /// </summary>
        [ClientName("detail")]
        public WebFilteringEventArgsDetailDescription Detail
        {
            get { return _detail; }
            set
            {
                this._detail = value;
                MarkDirty("Detail");
            }
        }

        [DontObfuscate]
        static bool __marshalByValue = true;

        /// <summary>
        /// The alias FilteringEventArgs equals the __qualifiedNameTS value in the metadata.
        /// </summary>
        [DontObfuscate]
        static string __marshalByValueAlias = "FilteringEventArgs";
        public virtual string Type
        {
            get
            {
                return "WebFilteringEventArgs";
            }
        }

        #region Private Members

        #region _detail
        private WebFilteringEventArgsDetailDescription _detail;
        #endregion //_detail

        #endregion //Private Members

    }
}
