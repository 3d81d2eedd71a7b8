/*
 * Describes a content pane of the dock manager for the description context.
 * WebContentPaneDescriptionMetadata builds one static name-to-type-tag dictionary per process,
 * starting from the base pane entries and then adding the pane's own. Register hands the context
 * both that dictionary and a factory for WebContentPaneDescription under the key "WebContentPane".
 * WebContentPaneDescription holds one backing field per described member; each setter stores the
 * value and reports the change through MarkDirty, using the same names as the dictionary keys.
 */
using Infragistics.Win.Description;
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class WebContentPaneDescriptionMetadata
    {
        /// <summary>
        /// Built on the first EnsureMetadata call and kept for the life of the process; every
        /// context that registers this type is handed this same dictionary instance.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Runs last in FillMetadata, so its key is set after the base entries and the pane's own
        /// entries and cannot be overwritten by them.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["__preferUnsuffixed"] = "Boolean";
        }

        /// <summary>
        /// Fills the dictionary only while the field is null, so a second Register call reuses the
        /// entries built by the first. The context check then decides whether to mark the
        /// dictionary as seen; it does not stop Register from adding the constructor and the
        /// dictionary again.
        /// </summary>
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
        }


        /// <summary>
        /// Order matters because the dictionary indexer overwrites: the base pane entries go in
        /// first, and any key set again below replaces the base value, so if the base writes
        /// __qualifiedNameTS it ends as "String:ContentPane".
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebDockManagerPaneDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:ContentPane";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Id"] = "String";
            // The "@names" companion key lists the four allowed names for PaneType, separated by
            // semicolons; the description keeps PaneType as a plain string, so nothing in its
            // setter checks a value against this list.
            metadata["PaneType"] = "(wc:Type)ExportedType:string:DockManagerPaneType";
            metadata["PaneType@names"] = "SplitPane;ContentPane;TabGroupPane;DocumentHost";
            metadata["ContentId"] = "String";
            metadata["Header"] = "String";
            metadata["HeaderId"] = "String";
            metadata["TabHeaderId"] = "String";
            metadata["UnpinnedHeaderId"] = "String";
            metadata["FloatingHeaderId"] = "String";
            metadata["Size"] = "Number:double";
            metadata["AllowClose"] = "Boolean";
            metadata["AllowMaximize"] = "Boolean";
            metadata["AllowPinning"] = "Boolean";
            metadata["AllowDocking"] = "Boolean";
            metadata["AcceptsInnerDock"] = "Boolean";
            metadata["AllowFloating"] = "Boolean";
            metadata["UnpinnedSize"] = "Number:double";
            metadata["IsPinned"] = "Boolean";
            metadata["IsMaximized"] = "Boolean";
            // UnpinnedLocation has two companions: "@stringUnion" with two semicolon-separated
            // entries, and "@names" with the four sides Top, Bottom, Left and Right.
            metadata["UnpinnedLocation"] = "ExportedType:string:UnpinnedLocation";
            metadata["UnpinnedLocation@stringUnion"] = "WebComponents;React";
            metadata["UnpinnedLocation@names"] = "Top;Bottom;Left;Right";
            metadata["Hidden"] = "Boolean";
            metadata["Disabled"] = "Boolean";
            metadata["DocumentOnly"] = "Boolean";
            RegisterOtherMetadata(metadata);
        }

		/// <summary>
		/// Needs a non-null context, because EnsureMetadata calls a method on it straight away.
		/// Afterwards the context can create a WebContentPaneDescription by the name
		/// "WebContentPane", the same string that the description's Type returns.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebContentPane", () => new WebContentPaneDescription());
			context.Register("WebContentPane", _metadata);
        }
    }
} namespace Infragistics.Win.Description
{
	using System;

	using System.ComponentModel;

	using Infragistics.Portable.Runtime;

	using Infragistics.Portable;

	using Infragistics.Win.Description;

    /// <summary>
    /// Holds the values of one content pane. No initial values are assigned, so the bool and double
    /// fields start at false and 0 and the strings at null until a setter runs.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebContentPaneDescription : WebDockManagerPaneDescription
    {


		private string _id;

		private string _paneType;

		private string _contentId;

		private string _header;

		private string _headerId;

		private string _tabHeaderId;

		private string _unpinnedHeaderId;

		private string _floatingHeaderId;

		private double _size;

		private bool _allowClose;

		private bool _allowMaximize;

		private bool _allowPinning;

		private bool _allowDocking;

		private bool _acceptsInnerDock;

		private bool _allowFloating;

		private double _unpinnedSize;

		private bool _isPinned;

		private bool _isMaximized;

		private string _unpinnedLocation;

		private bool _hidden;

		private bool _disabled;

		private bool _documentOnly;

		/// <summary>
		/// Overrides the base pane's Type so the name matches the key used in Register; a
		/// description created through the registered factory reports "WebContentPane".
		/// </summary>
		public override string Type
		{
			get { return "WebContentPane"; }
		}

		[ClientName("id")]
        public string Id
        {
            get { return this._id; }
            // Each setter in this class follows the same two steps: store the value, then call
            // MarkDirty with the property name. That name is also the dictionary key in
            // FillMetadata, so renaming a property means changing both strings.
            set 
            { 
                this._id = value;
                this.MarkDirty( "Id" ); 
            }
        }

		[ClientName("paneType")]
        public string PaneType
        {
            get { return this._paneType; }
            set 
            { 
                this._paneType = value;
                this.MarkDirty( "PaneType" ); 
            }
        }

		[ClientName("contentId")]
        public string ContentId
        {
            get { return this._contentId; }
            set 
            { 
                this._contentId = value;
                this.MarkDirty( "ContentId" ); 
            }
        }

		[ClientName("header")]
        public string Header
        {
            get { return this._header; }
            set 
            { 
                this._header = value;
                this.MarkDirty( "Header" ); 
            }
        }

		[ClientName("headerId")]
        public string HeaderId
        {
            get { return this._headerId; }
            set 
            { 
                this._headerId = value;
                this.MarkDirty( "HeaderId" ); 
            }
        }

		[ClientName("tabHeaderId")]
        public string TabHeaderId
        {
            get { return this._tabHeaderId; }
            set 
            { 
                this._tabHeaderId = value;
                this.MarkDirty( "TabHeaderId" ); 
            }
        }

		[ClientName("unpinnedHeaderId")]
        public string UnpinnedHeaderId
        {
            get { return this._unpinnedHeaderId; }
            set 
            { 
                this._unpinnedHeaderId = value;
                this.MarkDirty( "UnpinnedHeaderId" ); 
            }
        }

		[ClientName("floatingHeaderId")]
        public string FloatingHeaderId
        {
            get { return this._floatingHeaderId; }
            set 
            { 
                this._floatingHeaderId = value;
                this.MarkDirty( "FloatingHeaderId" ); 
            }
        }

		/// <summary>
		/// Size and UnpinnedSize are described as "Number:double"; any double, including a negative
		/// value or NaN, is stored without a range check.
		/// </summary>
		[ClientName("size")]
        public double Size
        {
            get { return this._size; }
            set 
            { 
                this._size = value;
                this.MarkDirty( "Size" ); 
            }
        }

		[ClientName("allowClose")]
        public bool AllowClose
        {
            get { return this._allowClose; }
            set 
            { 
                this._allowClose = value;
                this.MarkDirty( "AllowClose" ); 
            }
        }

		[ClientName("allowMaximize")]
        public bool AllowMaximize
        {
            get { return this._allowMaximize; }
            set 
            { 
                this._allowMaximize = value;
                this.MarkDirty( "AllowMaximize" ); 
            }
        }

		[ClientName("allowPinning")]
        public bool AllowPinning
        {
            get { return this._allowPinning; }
            set 
            { 
                this._allowPinning = value;
                this.MarkDirty( "AllowPinning" ); 
            }
        }

		[ClientName("allowDocking")]
        public bool AllowDocking
        {
            get { return this._allowDocking; }
            set 
            { 
                this._allowDocking = value;
                this.MarkDirty( "AllowDocking" ); 
            }
        }

		[ClientName("acceptsInnerDock")]
        public bool AcceptsInnerDock
        {
            get { return this._acceptsInnerDock; }
            set 
            { 
                this._acceptsInnerDock = value;
                this.MarkDirty( "AcceptsInnerDock" ); 
            }
        }

		[ClientName("allowFloating")]
        public bool AllowFloating
        {
            get { return this._allowFloating; }
            set 
            { 
                this._allowFloating = value;
                this.MarkDirty( "AllowFloating" ); 
            }
        }

		[ClientName("unpinnedSize")]
        public double UnpinnedSize
        {
            get { return this._unpinnedSize; }
            set 
            { 
                this._unpinnedSize = value;
                this.MarkDirty( "UnpinnedSize" ); 
            }
        }

		[ClientName("isPinned")]
        public bool IsPinned
        {
            get { return this._isPinned; }
            set 
            { 
                this._isPinned = value;
                this.MarkDirty( "IsPinned" ); 
            }
        }

		[ClientName("isMaximized")]
        public bool IsMaximized
        {
            get { return this._isMaximized; }
            set 
            { 
                this._isMaximized = value;
                this.MarkDirty( "IsMaximized" ); 
            }
        }

		/// <summary>
		/// Stored as a plain string; the allowed names exist only in the "UnpinnedLocation@names"
		/// metadata entry.
		/// </summary>
		[ClientName("unpinnedLocation")]
        public string UnpinnedLocation
        {
            get { return this._unpinnedLocation; }
            set 
            { 
                this._unpinnedLocation = value;
                this.MarkDirty( "UnpinnedLocation" ); 
            }
        }

		[ClientName("hidden")]
        public bool Hidden
        {
            get { return this._hidden; }
            set 
            { 
                this._hidden = value;
                this.MarkDirty( "Hidden" ); 
            }
        }

		[ClientName("disabled")]
        public bool Disabled
        {
            get { return this._disabled; }
            set 
            { 
                this._disabled = value;
                this.MarkDirty( "Disabled" ); 
            }
        }

		[ClientName("documentOnly")]
        public bool DocumentOnly
        {
            get { return this._documentOnly; }
            set 
            { 
                this._documentOnly = value;
                this.MarkDirty( "DocumentOnly" ); 
            }
        }

		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The alias equals the "ContentPane" text of the __qualifiedNameTS entry, while Type
		/// returns "WebContentPane".
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "ContentPane";
    }
  }
