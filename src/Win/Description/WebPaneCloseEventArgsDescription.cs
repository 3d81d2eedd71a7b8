/*
 * Describes a pane-close event argument that holds one detail object, and registers its metadata.
 * Setting Detail stores the value and reports the change through MarkDirty. The metadata class
 * fills its static dictionary once. On a context's first visit it marks the dictionary seen and
 * registers the close-event detail type, then registers the constructor and the dictionary under
 * WebPaneCloseEventArgs.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class WebPaneCloseEventArgsDescription : Description
    {
        #region Type

        public virtual string Type
        {
            get { return "WebPaneCloseEventArgs"; }
        }
        #endregion
		#region Members
        [DontObfuscate] static bool __marshalByValue = true;
        [DontObfuscate] static String __marshalByValueAlias = "PaneCloseEventArgs";
		#endregion

		#region Detail

		/// <summary>
		/// Holds a reference to the detail description as assigned; nothing here creates a default
		/// one, so it stays null until set.
		/// </summary>
		private WebPaneCloseEventArgsDetailDescription _detail;



		#region ClientName

		[ClientName("detail")]
		#endregion // ClientName
		public WebPaneCloseEventArgsDetailDescription Detail
		{
			get { return this._detail; }
			set 
			{ 
				this._detail = value; 
				// MarkDirty receives the property name on every assignment, null included.
				MarkDirty("Detail");
			}
		}



		#endregion // Detail
    }

    public class WebPaneCloseEventArgsDescriptionMetadata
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

            // Registers the detail type named by the Detail entry in the same context, only on
            // this context's first visit.
            WebPaneCloseEventArgsDetailDescriptionMetadata.Register(context);
        }

        #endregion // Private Members

        #region Internal Methods
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneCloseEventArgs";
            // Unlike the paginator types, these entries import from the base web components
            // package and set neither a package name nor the plain-object flag.
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPaneCloseEventArgsDetail";
        }
        #endregion // Internal Methods
        #region Public Methods
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The constructor and metadata are registered even when EnsureMetadata returned early.
            context.RegisterDescriptionConstructor("WebPaneCloseEventArgs", () => { return new WebPaneCloseEventArgsDescription(); });

            context.Register("WebPaneCloseEventArgs", _metadata);
        }
        #endregion // Public Methods
    }
}
