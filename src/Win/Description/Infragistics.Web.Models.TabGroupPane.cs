/*
 * Describes a dock manager tab group pane. It extends WebDockManagerPaneDescription with an id, a
 * pane type, its content panes, a size, a selected index and two flags. Each setter stores its
 * value and calls MarkDirty with the property name, which is also its metadata key. The metadata
 * class copies the base pane metadata, adds its own keys and finally the __preferUnsuffixed flag.
 * On registration it marks the dictionary and registers WebContentPane before the factory and
 * dictionary are registered under "WebTabGroupPane".
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.ClassAttribute("WebTabGroupPane")]
    [Infragistics.Portable.Runtime.ClassMarshalByValueAttribute("TabGroupPane")]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebTabGroupPaneDescription : WebDockManagerPaneDescription
    {






        private string _id;
        [Infragistics.Portable.Runtime.ClientName("id")]
        public string Id
        {
            get
            {
                return this._id;
            }

            set
            {
                this._id = value;
                this.MarkDirty("Id");
            }
        }

        /// <summary>
        /// PaneType is a free string. The metadata lists SplitPane, ContentPane, TabGroupPane and
        /// DocumentHost as its names, but the setter does not check the value against them.
        /// </summary>
        private string _paneType;
        [Infragistics.Portable.Runtime.ClientName("paneType")]
        public string PaneType
        {
            get
            {
                return this._paneType;
            }

            set
            {
                this._paneType = value;
                this.MarkDirty("PaneType");
            }
        }

        /// <summary>
        /// Holds content pane descriptions, which the metadata describes as a collection rather
        /// than as a plain array.
        /// </summary>
        private WebContentPaneDescription[] _panes;
        [Infragistics.Portable.Runtime.ClientName("panes")]
        public WebContentPaneDescription[] Panes
        {
            get
            {
                return this._panes;
            }

            set
            {
                this._panes = value;
                this.MarkDirty("Panes");
            }
        }

        /// <summary>
        /// Size and SelectedIndex are both doubles, and neither setter checks the range. For
        /// example, SelectedIndex = 1.5 is stored and marked dirty as given.
        /// </summary>
        private double _size;
        [Infragistics.Portable.Runtime.ClientName("size")]
        public double Size
        {
            get
            {
                return this._size;
            }

            set
            {
                this._size = value;
                this.MarkDirty("Size");
            }
        }

        private double _selectedIndex;
        [Infragistics.Portable.Runtime.ClientName("selectedIndex")]
        public double SelectedIndex
        {
            get
            {
                return this._selectedIndex;
            }

            set
            {
                this._selectedIndex = value;
                this.MarkDirty("SelectedIndex");
            }
        }

        private bool _allowEmpty;
        [Infragistics.Portable.Runtime.ClientName("allowEmpty")]
        public bool AllowEmpty
        {
            get
            {
                return this._allowEmpty;
            }

            set
            {
                this._allowEmpty = value;
                this.MarkDirty("AllowEmpty");
            }
        }

        private bool _isMaximized;
        [Infragistics.Portable.Runtime.ClientName("isMaximized")]
        public bool IsMaximized
        {
            get
            {
                return this._isMaximized;
            }

            set
            {
                this._isMaximized = value;
                this.MarkDirty("IsMaximized");
            }
        }

        /// <summary>
        /// Overrides the base pane Type so that it returns the registered name WebTabGroupPane.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebTabGroupPane";
            }
        }
    }

    
    public class WebTabGroupPaneDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// Adds keys after the generated ones. FillMetadata calls it last, so its entry replaces
        /// any earlier value stored under the same key.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["__preferUnsuffixed"] = @"Boolean";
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
            // Content pane metadata is registered after the mark, because Panes holds
            // WebContentPaneDescription values.
            WebContentPaneDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base pane keys go in first, so any key below with the same name replaces the base
            // value.
            WebDockManagerPaneDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = @"String:TabGroupPane";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
            metadata["__skipSuffix"] = @"Boolean";
            metadata["Id"] = @"String";
            // This entry adds a parenthesized prefix before its exported type. The matching @names
            // key lists the allowed names, separated by semicolons.
            metadata["PaneType"] = @"(wc:Type)ExportedType:string:DockManagerPaneType";
            metadata["PaneType@names"] = @"SplitPane;ContentPane;TabGroupPane;DocumentHost";
            metadata["Panes"] = @"Collection:WebContentPane:ContentPaneCollection:WebContentPane";
            metadata["Size"] = @"Number:double";
            metadata["SelectedIndex"] = @"Number:double";
            metadata["AllowEmpty"] = @"Boolean";
            metadata["IsMaximized"] = @"Boolean";
            RegisterOtherMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Runs before context.Register, so that _metadata is created and the content pane type
            // is registered first.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebTabGroupPane", () => { return new WebTabGroupPaneDescription(); });

            context.Register("WebTabGroupPane", _metadata);
        }
    } 

    
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebTabGroupPaneDescriptionModule
    {
        /// <summary>
        /// This module does not register the base pane module or the content pane module directly;
        /// it registers this type, whose metadata also registers the content pane type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebTabGroupPaneDescriptionMetadata.Register(context);
        }
    } 
}
