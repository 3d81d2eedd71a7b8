/*
 * Models the arguments of a column-moving-start event as a wrapper around one detail description,
 * marked dirty under "Detail" when assigned. Its metadata holds four entries with no base fill.
 * EnsureMetadata registers the detail type's metadata the first time a context meets this
 * dictionary, and Register then adds the constructor and the dictionary under
 * "WebColumnMovingStartEventArgs".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

//File Description/WebColumnMovingStartEventArgsDescription.cs

namespace Infragistics.Win.Description
{
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnMovingStartEventArgsDescription
        : Description
    {        
        #region Properties
        /// <summary>
        /// Virtual; the returned string matches the registration key below.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebColumnMovingStartEventArgs";
            }
        }

        [ClientName("detail")]
        public WebColumnMovingStartEventArgsDetailDescription Detail
        {
            get
            {   
                return _detail;
            }
            set
            {
                this._detail = value;
                this.MarkDirty("Detail");
            }
        }
        #endregion //Properties

        #region Ctor
        public WebColumnMovingStartEventArgsDescription()
        {
        }
        #endregion //Ctor

        #region Fields

        private WebColumnMovingStartEventArgsDetailDescription _detail;
        #endregion //Fields
        
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnMovingStartEventArgs";

    }

    public class WebColumnMovingStartEventArgsDescriptionMetadata
    {
        static WebColumnMovingStartEventArgsDescriptionMetadata()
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

            context.MarkSeen(_metadata);
            {

                // Runs only after MarkSeen on a pass where HasMetadata returned false, so the
                // detail type is registered at first contact per context.
                WebColumnMovingStartEventArgsDetailDescriptionMetadata.Register(context);

            }
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Without a base fill, these four entries make up the entire dictionary.
            metadata["__qualifiedNameTS"] = "String:ColumnMovingStartEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The tag names the detail type registered in EnsureMetadata.
            metadata["Detail"] = "ExportedType:WebColumnMovingStartEventArgsDetail";
            
            
        }
        #endregion EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            WebColumnMovingStartEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnMovingStartEventArgs", () => { return new WebColumnMovingStartEventArgsDescription(); });

            context.Register("WebColumnMovingStartEventArgs", _metadata);
        }
    }

    
}
