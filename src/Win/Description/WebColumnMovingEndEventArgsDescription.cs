/*
 * Models the arguments of a column-moving-end event as a wrapper around one detail description,
 * marked dirty under "Detail" when assigned. The metadata class fills its dictionary without any
 * base entries. When a context first sees that dictionary, EnsureMetadata also registers the
 * detail type's metadata, so registering the wrapper brings its detail along.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

//File Description/WebColumnMovingEndEventArgsDescription.cs

namespace Infragistics.Win.Description
{
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnMovingEndEventArgsDescription
        : Description
    {        
        #region Properties
        /// <summary>
        /// Declared virtual, so a subclass can supply another name; as written it equals the key
        /// Register uses.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebColumnMovingEndEventArgs";
            }
        }

        [ClientName("detail")]
        public WebColumnMovingEndEventArgsDetailDescription Detail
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
        public WebColumnMovingEndEventArgsDescription()
        {
        }
        #endregion //Ctor

        #region Fields

        private WebColumnMovingEndEventArgsDetailDescription _detail;
        #endregion //Fields
        
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnMovingEndEventArgs";

    }

    public class WebColumnMovingEndEventArgsDescriptionMetadata
    {
        static WebColumnMovingEndEventArgsDescriptionMetadata()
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

                // Runs only on a pass where HasMetadata returned false and after MarkSeen, so the
                // detail's own registration chain starts from an already marked wrapper.
                WebColumnMovingEndEventArgsDetailDescriptionMetadata.Register(context);

            }
        }

        /// <summary>
        /// No base FillMetadata is called, so the dictionary holds exactly these four entries.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnMovingEndEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Names the detail type whose metadata EnsureMetadata registers above.
            metadata["Detail"] = "ExportedType:WebColumnMovingEndEventArgsDetail";
            
            
        }
        #endregion EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            WebColumnMovingEndEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnMovingEndEventArgs", () => { return new WebColumnMovingEndEventArgsDescription(); });

            // EnsureMetadata has already built _metadata at this point.
            context.Register("WebColumnMovingEndEventArgs", _metadata);
        }
    }

    
}
