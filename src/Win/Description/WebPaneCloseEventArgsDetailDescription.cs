/*
 * Describes the detail of a pane-close event: a source pane and an array of content panes. Both
 * setters store the value and call MarkDirty with the property name. The metadata class registers
 * the dock manager pane and content pane descriptions on a context's first visit; the SourcePane
 * and Panes entries refer to those types. It then registers the constructor and the dictionary
 * under WebPaneCloseEventArgsDetail.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class WebPaneCloseEventArgsDetailDescription : Description
    {
        #region Type

        public virtual string Type
        {
            get { return "WebPaneCloseEventArgsDetail"; }
        }
        #endregion
		#region Members
        [DontObfuscate] static bool __marshalByValue = true;
        [DontObfuscate] static String __marshalByValueAlias = "PaneCloseEventArgsDetail";
		#endregion

		#region SourcePane

		/// <summary>
		/// A reference to the pane description; null until assigned.
		/// </summary>
		private WebDockManagerPaneDescription _sourcePane;



		#region ClientName

		[ClientName("sourcePane")]
		#endregion // ClientName
		public WebDockManagerPaneDescription SourcePane
		{
			get { return this._sourcePane; }
			set 
			{ 
				this._sourcePane = value; 
				// MarkDirty is called for the whole property; no change inside the assigned pane
				// object is reported here.
				MarkDirty("SourcePane");
			}
		}



		#endregion // SourcePane
		#region Panes

		/// <summary>
		/// The array reference is kept as passed. Later writes to its elements do not go through
		/// the setter and so raise no MarkDirty.
		/// </summary>
		private WebContentPaneDescription[] _panes;



		#region ClientName

		[ClientName("panes")]
		#endregion // ClientName
		public WebContentPaneDescription[] Panes
		{
			get { return this._panes; }
			set 
			{ 
				this._panes = value; 
				MarkDirty("Panes");
			}
		}



		#endregion // Panes
    }

    public class WebPaneCloseEventArgsDetailDescriptionMetadata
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

            // Both dependents are registered after MarkSeen, in this order, and only on the first
            // visit per context.
            WebDockManagerPaneDescriptionMetadata.Register(context);
            WebContentPaneDescriptionMetadata.Register(context);
        }

        #endregion // Private Members

        #region Internal Methods
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneCloseEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            // The source pane entry names the dock manager pane type registered above.
            metadata["SourcePane"] = "ExportedType:WebDockManagerPane";
            // The Panes entry gives the Array kind, then the element description type and then the
            // name ContentPane.
            metadata["Panes"] = "Array:WebContentPaneDescription:ContentPane";
        }
        #endregion // Internal Methods
        #region Public Methods
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebPaneCloseEventArgsDetail", () => { return new WebPaneCloseEventArgsDetailDescription(); });

            // Registered on every call, whether or not this context had seen the dictionary
            // before.
            context.Register("WebPaneCloseEventArgsDetail", _metadata);
        }
        #endregion // Public Methods
    }
}
