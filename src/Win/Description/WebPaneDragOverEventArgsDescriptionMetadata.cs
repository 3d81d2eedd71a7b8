/*
 * Registers type-description metadata for the dock manager's pane drag-over event, and defines the
 * description of its detail payload. Register calls EnsureMetadata, which builds the static
 * dictionary once, returns if the context already has it, and otherwise marks it and registers the
 * detail type. Register then records a constructor and the dictionary under
 * WebPaneDragOverEventArgs. The detail description holds the source pane, the panes, the drag
 * action and a validity flag, and each setter passes its property name to MarkDirty.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains the arguments raised by the <code>DragOver</code> event of the <code>WebDockManager</code>.
    /// </summary>
    public class WebPaneDragOverEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Built once on first use and shared by every context passed to Register; each context
        /// only records whether it has seen this dictionary.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The dictionary must exist before HasMetadata is asked about it. It is marked seen before
        /// the detail type is registered, so that a registration chain leading back to this type in
        /// the same context can stop at the check below.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                WebPaneDragOverEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }

            // With the same context, a second Register call skips dependency registration here,
            // but Register still records the constructor and dictionary again.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            WebPaneDragOverEventArgsDetailDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Keys that begin with two underscores are type-level settings, and the rest are property
        /// names such as Detail. Each value has the form Kind or Kind:Argument.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneDragOverEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPaneDragOverEventArgsDetail";
        }

        /// <summary>
        /// Use this api to get the complete set of typedescription metadata associated with this type or to update metadata of this type and its referenced types
        /// <param name="context">The current type description context being used in the current run of code generation</param>
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebPaneDragOverEventArgs", () => new WebPaneDragOverEventArgsDescription());
            context.Register("WebPaneDragOverEventArgs", WebPaneDragOverEventArgsDescriptionMetadata._metadata);
        }
    }

    [DontHide()]
    [DontObfuscate()]
    public class WebPaneDragOverEventArgsDetailDescription : Description
    {
        public virtual String Type
        {
            get
            {
                return "WebPaneDragOverEventArgsDetail";
            }
        }

        [DontObfuscate()]
        private static bool __marshalByValue = true;

        [DontObfuscate()]
        private static string __marshalByValueAlias = "PaneDragOverEventArgsDetail";

        WebDockManagerPaneDescription _sourcePane;
        WebContentPaneDescription[] _panes;
        WebPaneDragActionDescription _action;
        bool _isValid;

        #region Properties

        #region SourcePane
        /// <summary>
        /// Gets/sets the Marshalling of SourcePane
        /// </summary>
        [ClientName("sourcePane")]
        public Infragistics.Win.Description.WebDockManagerPaneDescription SourcePane
        {
            get
            {
                return this._sourcePane;
            }
            set
            {
                this._sourcePane = value;
                // The string passed to MarkDirty matches the SourcePane key in the detail metadata
                // class, and each of the other setters follows the same rule.
                this.MarkDirty("SourcePane");
            }
        }
        #endregion // SourcePane

        #region Panes
        /// <summary>
        /// Gets/sets the Marshalling of Panes
        /// </summary>
        [ClientName("panes")]
        public Infragistics.Win.Description.WebContentPaneDescription[] Panes
        {
            get
            {
                return this._panes;
            }
            set
            {
                // The array is kept by reference, so later changes to its elements do not call
                // MarkDirty; only assigning a new array does.
                this._panes = value;
                this.MarkDirty("Panes");
            }
        }
        #endregion // Panes

        #region Action
        /// <summary>
        /// Gets/sets the Marshalling of Action
        /// </summary>
        [ClientName("action")]
        public Infragistics.Win.Description.WebPaneDragActionDescription Action
        {
            get
            {
                return this._action;
            }
            set
            {
                this._action = value;
                this.MarkDirty("Action");
            }
        }
        #endregion // Action

        #region IsValid
        /// <summary>
        /// Gets/sets the Marshalling of IsValid
        /// </summary>
        [ClientName("isValid")]
        public bool IsValid
        {
            get
            {
                return this._isValid;
            }
            set
            {
                // Assigning the same value again still calls MarkDirty, because no setter here
                // compares the old and new values.
                this._isValid = value;
                this.MarkDirty("IsValid");
            }
        }
        #endregion // IsValid
        #endregion // Properties
    }
}
