/*
 * Describes a page event argument that carries a single detail object, and registers its metadata
 * with a TypeDescriptionContext. Setting Detail stores the value and reports the change through
 * MarkDirty. Registering WebPageEventArgs also registers WebPageEventArgsDetail, the type named by
 * the Detail metadata entry, the first time a given context sees this type.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class WebPageEventArgsDescription : Description
    {
        #region Type

        public virtual string Type
        {
            get { return "WebPageEventArgs"; }
        }
        #endregion
		#region Members
        [DontObfuscate] static bool __marshalByValue = true;
        [DontObfuscate] static String __marshalByValueAlias = "PageEventArgs";
		#endregion

		#region Detail

		private WebPageEventArgsDetailDescription _detail;



		#region ClientName

		[ClientName("detail")]
		#endregion // ClientName
		public WebPageEventArgsDetailDescription Detail
		{
			get { return this._detail; }
			set 
			{ 
				this._detail = value; 
				// MarkDirty runs on every assignment, even when the new value is null or the same
				// object as before.
				MarkDirty("Detail");
			}
		}



		#endregion // Detail
    }

    public class WebPageEventArgsDescriptionMetadata
    {
        #region Private Members
        private static Dictionary<String, String> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata) == true)
                return;

            // The dictionary is marked before the detail type is registered, and that registration
            // is reached only on a context's first pass through this method.
            context.MarkSeen(_metadata);

            WebPageEventArgsDetailDescriptionMetadata.Register(context);
        }

        #endregion // Private Members

        #region Internal Methods
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PageEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The value names the detail type's key, which
            // WebPageEventArgsDetailDescriptionMetadata.Register uses when it registers that
            // type's metadata.
            metadata["Detail"] = "ExportedType:WebPageEventArgsDetail";
        }
        #endregion // Internal Methods
        #region Public Methods
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The constructor and metadata are registered on every call, including calls where
            // EnsureMetadata returned early for a context that had already seen this type.
            context.RegisterDescriptionConstructor("WebPageEventArgs", () => { return new WebPageEventArgsDescription(); });

            context.Register("WebPageEventArgs", _metadata);
        }
        #endregion // Public Methods
    }
}
