/*
 * Describes the detail of a pane drag-end event: a source pane and an array of content panes. Both
 * setters store the value and call MarkDirty with the property name. The metadata class registers
 * the dock manager pane and content pane descriptions on a context's first visit; the SourcePane
 * and Panes entries refer to those types. It then registers the constructor and dictionary under
 * WebPaneDragEndEventArgsDetail.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class WebPaneDragEndEventArgsDetailDescription : Description
    {
        #region Type

        public virtual string Type
        {
            get { return "WebPaneDragEndEventArgsDetail"; }
        }
        #endregion
		#region Members
        [DontObfuscate] static bool __marshalByValue = true;
        [DontObfuscate] static String __marshalByValueAlias = "PaneDragEndEventArgsDetail";
		#endregion

		#region SourcePane

		/// <summary>
		/// A pane description reference that stays null until assigned.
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
				// Only the reassignment is reported; changes made inside the assigned pane object
				// do not reach this MarkDirty call.
				MarkDirty("SourcePane");
			}
		}



		#endregion // SourcePane
		#region Panes

		/// <summary>
		/// Kept as the same array that was passed in, not a copy. Writing to its elements bypasses
		/// the setter, so no MarkDirty is raised.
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

    public class WebPaneDragEndEventArgsDetailDescriptionMetadata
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

            // Both dependents are registered in this order, after MarkSeen, and only on the first
            // visit per context.
            WebDockManagerPaneDescriptionMetadata.Register(context);
            WebContentPaneDescriptionMetadata.Register(context);
        }

        #endregion // Private Members

        #region Internal Methods
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneDragEndEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            // SourcePane refers to the dock manager pane type registered in EnsureMetadata.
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

            context.RegisterDescriptionConstructor("WebPaneDragEndEventArgsDetail", () => { return new WebPaneDragEndEventArgsDetailDescription(); });

            // Registered on every call, whether or not EnsureMetadata returned early.
            context.Register("WebPaneDragEndEventArgsDetail", _metadata);
        }
        #endregion // Public Methods
    }
}
