/*
 * Describes the pane drag-end event argument, which holds one detail object, and registers its
 * metadata. The Detail setter stores the value and calls MarkDirty. Registration fills a static
 * dictionary once and marks it seen per context. On that first visit it registers
 * WebPaneDragEndEventArgsDetail, then registers this type's constructor and dictionary under
 * WebPaneDragEndEventArgs.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class WebPaneDragEndEventArgsDescription : Description
    {
        #region Type

        public virtual string Type
        {
            get { return "WebPaneDragEndEventArgs"; }
        }
        #endregion
		#region Members
        [DontObfuscate] static bool __marshalByValue = true;
        [DontObfuscate] static String __marshalByValueAlias = "PaneDragEndEventArgs";
		#endregion

		#region Detail

		private WebPaneDragEndEventArgsDetailDescription _detail;



		#region ClientName

		[ClientName("detail")]
		#endregion // ClientName
		public WebPaneDragEndEventArgsDetailDescription Detail
		{
			// Returns whatever was last assigned, or null if Detail was never set.
			get { return this._detail; }
			set 
			{ 
				this._detail = value; 
				// MarkDirty runs on every assignment, whether or not the value changed.
				MarkDirty("Detail");
			}
		}



		#endregion // Detail
    }

    public class WebPaneDragEndEventArgsDescriptionMetadata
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

            context.MarkSeen(_metadata);

            // The detail type is registered only on the first visit per context, after the
            // dictionary has been marked seen.
            WebPaneDragEndEventArgsDetailDescriptionMetadata.Register(context);
        }

        #endregion // Private Members

        #region Internal Methods
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneDragEndEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            // The value names the key that WebPaneDragEndEventArgsDetailDescriptionMetadata
            // registers under.
            metadata["Detail"] = "ExportedType:WebPaneDragEndEventArgsDetail";
        }
        #endregion // Internal Methods
        #region Public Methods
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Registered on every call, including repeat calls with a context that has already
            // seen this type.
            context.RegisterDescriptionConstructor("WebPaneDragEndEventArgs", () => { return new WebPaneDragEndEventArgsDescription(); });

            context.Register("WebPaneDragEndEventArgs", _metadata);
        }
        #endregion // Public Methods
    }
}
