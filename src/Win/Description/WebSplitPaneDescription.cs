/*
 * Models a split pane in a dock manager layout, holding an identifier, a pane type, an
 * orientation, child panes, a size, floating placement and state flags. It extends
 * WebDockManagerPaneDescription, and its metadata starts with that base table, adds its own
 * entries and ends with the extra key from RegisterOtherMetadata. Registration builds the table
 * once and registers WebDockManagerPoint the first time a context sees it. It then installs a
 * factory and the table under "WebSplitPane". WebSplitPaneDescriptionModule forwards to that
 * Register.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class WebSplitPaneDescription : WebDockManagerPaneDescription
	{
		/// <summary>
		/// Each backing field is exposed by one property whose setter stores the value and calls
		/// MarkDirty with the property name, and no setter checks ranges or nulls.
		/// </summary>
		private string _id;
		/// <summary>
		/// Stored as a string, and the metadata lists SplitPane, ContentPane, TabGroupPane and
		/// DocumentHost as its names.
		/// </summary>
		private string _paneType;
		private string _orientation;
		/// <summary>
		/// Elements are typed as the base pane description, so a split pane can hold other split
		/// panes as children.
		/// </summary>
		private WebDockManagerPaneDescription[] _panes;
		private double _size;
		private WebDockManagerPointDescription _floatingLocation;
		private double _floatingWidth;
		private double _floatingHeight;
		private bool _floatingResizable;
		private bool _allowEmpty;
		private bool _isMaximized;

        /// <summary>
        /// Overrides the base pane's Type to give the key used at registration.
        /// </summary>
        public override string Type
        {
            get { return "WebSplitPane"; }
        }

        [ClientName("id")]
        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
                MarkDirty("Id");
            }
        }
        [ClientName("paneType")]
        public string PaneType
        {
            get { return _paneType; }
            set
            {
                _paneType = value;
                MarkDirty("PaneType");
            }
        }
        [ClientName("orientation")]
        public string Orientation
        {
            get { return _orientation; }
            set
            {
                _orientation = value;
                MarkDirty("Orientation");
            }
        }
        [ClientName("panes")]
        public WebDockManagerPaneDescription[] Panes
        {
            // Returns the stored array itself, so edits to its elements call neither the setter
            // nor MarkDirty.
            get { return _panes; }
            set
            {
                _panes = value;
                MarkDirty("Panes");
            }
        }
        [ClientName("size")]
        public double Size
        {
            get { return _size; }
            set
            {
                _size = value;
                MarkDirty("Size");
            }
        }
        /// <summary>
        /// Null until it is assigned.
        /// </summary>
        [ClientName("floatingLocation")]
        public WebDockManagerPointDescription FloatingLocation
        {
            get { return _floatingLocation; }
            set
            {
                _floatingLocation = value;
                MarkDirty("FloatingLocation");
            }
        }
        [ClientName("floatingWidth")]
        public double FloatingWidth
        {
            get { return _floatingWidth; }
            set
            {
                _floatingWidth = value;
                MarkDirty("FloatingWidth");
            }
        }
        [ClientName("floatingHeight")]
        public double FloatingHeight
        {
            get { return _floatingHeight; }
            set
            {
                _floatingHeight = value;
                MarkDirty("FloatingHeight");
            }
        }
        [ClientName("floatingResizable")]
        public bool FloatingResizable
        {
            get { return _floatingResizable; }
            set
            {
                _floatingResizable = value;
                MarkDirty("FloatingResizable");
            }
        }
        [ClientName("allowEmpty")]
        public bool AllowEmpty
        {
            get { return _allowEmpty; }
            set
            {
                _allowEmpty = value;
                MarkDirty("AllowEmpty");
            }
        }
        [ClientName("isMaximized")]
        public bool IsMaximized
        {
            get { return _isMaximized; }
            set
            {
                _isMaximized = value;
                MarkDirty("IsMaximized");
            }
        }

		#region Constructors

		public WebSplitPaneDescription()
		{
		}

		#endregion

		/// <summary>
		/// The alias matches the __qualifiedNameTS value without its "String:" prefix.
		/// </summary>
		[DontObfuscate]
        static private bool __marshalByValue = true;

        [DontObfuscate]
        static private string __marshalByValueAlias = "SplitPane";
	}


	public class WebSplitPaneDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Called at the end of FillMetadata, so its key is written after both the base entries and
        /// this type's own entries.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["__preferUnsuffixed"] = "Boolean";
        }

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
            // Registers the point type that FloatingLocation uses, once per context.
            WebDockManagerPointDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base pane entries come first, so the type's own keys below replace any duplicates.
            WebDockManagerPaneDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:SplitPane";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Id"] = "String";
            metadata["PaneType"] = "(wc:Type)ExportedType:string:DockManagerPaneType";
            metadata["PaneType@names"] = "SplitPane;ContentPane;TabGroupPane;DocumentHost";
            metadata["Orientation"] = "ExportedType:string:SplitPaneOrientation";
            metadata["Orientation@stringUnion"] = "WebComponents;React";
            metadata["Orientation@names"] = "Horizontal;Vertical";
            // Panes is described as a collection rather than an Array, with the base pane type
            // named for its elements.
            metadata["Panes"] = "Collection:WebDockManagerPane:DockManagerPaneCollection:WebDockManagerPane";
            metadata["Size"] = "Number:double";
            metadata["FloatingLocation"] = "ExportedType:WebDockManagerPoint";
            metadata["FloatingWidth"] = "Number:double";
            metadata["FloatingHeight"] = "Number:double";
            metadata["FloatingResizable"] = "Boolean";
            metadata["AllowEmpty"] = "Boolean";
            metadata["IsMaximized"] = "Boolean";
            // This call must stay after the other assignments for its key to win over any key of
            // the same name.
            RegisterOtherMetadata(metadata);
        }

		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            // EnsureMetadata has already run, so _metadata is built by the time it is passed
            // below.
            context.RegisterDescriptionConstructor("WebSplitPane", () => { return new WebSplitPaneDescription(); });
            context.Register("WebSplitPane", _metadata);
		}
	}


    [DontObfuscate]
    public class WebSplitPaneDescriptionModule
    {
		/// <summary>
		/// This is the single entry point for this type, and registering it also pulls in the point
		/// metadata through EnsureMetadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            WebSplitPaneDescriptionMetadata.Register(context);
        }
    }

}
