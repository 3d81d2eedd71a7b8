/*
 * Models the arguments of a column-moving event as a wrapper around one detail description, marked
 * dirty under "Detail" when set. Its metadata has four entries of its own and no base fill.
 * EnsureMetadata registers the detail type's metadata the first time a context meets this
 * dictionary, ahead of the constructor and dictionary that Register adds under
 * "WebColumnMovingEventArgs".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

//File Description/WebColumnMovingEventArgsDescription.cs

namespace Infragistics.Win.Description
{
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnMovingEventArgsDescription
        : Description
    {        
        #region Properties
        /// <summary>
        /// Virtual, so a subclass may replace the name; here it matches the registration key.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebColumnMovingEventArgs";
            }
        }

        [ClientName("detail")]
        public WebColumnMovingEventArgsDetailDescription Detail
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
        public WebColumnMovingEventArgsDescription()
        {
        }
        #endregion //Ctor

        #region Fields

        private WebColumnMovingEventArgsDetailDescription _detail;
        #endregion //Fields
        
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnMovingEventArgs";

    }

    public class WebColumnMovingEventArgsDescriptionMetadata
    {
        static WebColumnMovingEventArgsDescriptionMetadata()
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

                // Reached only after MarkSeen and only when HasMetadata returned false, so the
                // detail is registered on the first pass per context.
                WebColumnMovingEventArgsDetailDescriptionMetadata.Register(context);

            }
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // No base fill precedes these lines; the four entries below are the whole dictionary.
            metadata["__qualifiedNameTS"] = "String:ColumnMovingEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebColumnMovingEventArgsDetail";
            
            
        }
        #endregion EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            WebColumnMovingEventArgsDescriptionMetadata.EnsureMetadata(context);
            // Each call of the lambda returns a new, empty description.
            context.RegisterDescriptionConstructor("WebColumnMovingEventArgs", () => { return new WebColumnMovingEventArgsDescription(); });

            context.Register("WebColumnMovingEventArgs", _metadata);
        }
    }

    
}
