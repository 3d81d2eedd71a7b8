/*
 * Defines description objects for row exporting, row selection, row selector templates, row
 * toggling, row types and a scroll strategy. Each description is a plain property bag paired with
 * a static metadata class that registers it with a TypeDescriptionContext. A caller invokes the
 * metadata class's Register. Register builds the type's key-to-type-string dictionary once per
 * process, marks it seen in the context, registers any description types its properties refer to,
 * and then records a constructor delegate and the dictionary under the type name. Every setter
 * stores its value and calls MarkDirty with the property's C# name, which is also that property's
 * key in the metadata dictionary.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;

    #region WebRowExportingEventArgsDetailDescription

    /// <summary>
    /// Property bag for the detail of a row exporting event: the row's data, its index and a cancel
    /// flag. It derives from WebBaseEventArgsDetailDescription, and that base type's metadata
    /// entries are merged into this type's dictionary before its own entries are added.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebRowExportingEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        #region Members
        /// <summary>
        /// Held as object, and the metadata declares it Unknown rather than naming a kind, so the
        /// setter stores any assigned value, null included, exactly as given.
        /// </summary>
        private object _rowData;
        /// <summary>
        /// Stored as a double to match the Number:double entry in the metadata, so a fractional or
        /// negative value is accepted here without any check.
        /// </summary>
        private double _rowIndex;
        private bool _cancel;
        #endregion // Members

        #region Type
        /// <summary>
        /// Overrides the base type name. This string must equal the key that the metadata class
        /// passes to RegisterDescriptionConstructor and to context.Register, so renaming one means
        /// renaming all three.
        /// </summary>
        public override string Type
        {
            get { return "WebRowExportingEventArgsDetail"; }
        }
        #endregion // Type

        #region Constructor
        public WebRowExportingEventArgsDetailDescription()
            : base()
        {
        }
        #endregion // Constructor

        #region Properties

        #region RowData
        /// <summary>
        /// ClientName supplies the camelCase name, while the setter's MarkDirty call uses the
        /// PascalCase C# name, which is also the key in the metadata dictionary.
        /// </summary>
        [ClientName("rowData")]
        public object RowData
        {
            get
            {
                return _rowData;
            }
            set
            {
                _rowData = value;
                // The literal must stay identical to the "RowData" metadata key. If the property
                // is renamed without updating both, the dirty mark and the metadata entry refer to
                // different names.
                this.MarkDirty("RowData");
            }
        }
        #endregion // RowData

        #region RowIndex
        [ClientName("rowIndex")]
        public double RowIndex
        {
            get
            {
                return _rowIndex;
            }
            set
            {
                _rowIndex = value;
                // Matches the "RowIndex" metadata key. The setter does not compare old and new
                // values, so assigning the same index again still marks it dirty.
                this.MarkDirty("RowIndex");
            }
        }
        #endregion // RowIndex

        #region Cancel
        /// <summary>
        /// True if the default action should be cancelled.
        /// </summary>
        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
                // Marks Cancel dirty on every assignment, including one that sets it to the value
                // it already holds.
                this.MarkDirty("Cancel");
            }
        }
        #endregion // Cancel

        #endregion // Properties
        #region _marshalByValue
        /// <summary>
        /// The alias below is the Type string without its leading "Web" and equals the name after
        /// "String:" in the metadata's __qualifiedNameTS entry. Keep the two in step when renaming.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        #endregion // _marshalByValue
        #region _marshalByValueAlias
        [DontObfuscate]
        private static string __marshalByValueAlias = "RowExportingEventArgsDetail";
        #endregion // _marshalByValueAlias
    }
    #endregion // WebRowExportingEventArgsDetailDescription
    #region WebRowExportingEventArgsDetailDescriptionMetadata

    /// <summary>
    /// Static registrar for WebRowExportingEventArgsDetail. It keeps one metadata dictionary for
    /// the whole process and hands that dictionary, with a constructor delegate, to whichever
    /// TypeDescriptionContext is passed to Register.
    /// </summary>
    public class WebRowExportingEventArgsDetailDescriptionMetadata
    {
        #region EnsureMetadata

        /// <summary>
        /// Created lazily by the first EnsureMetadata call and then shared by every context. This
        /// class fills it only once, so later contexts receive the same instance with the same
        /// entries.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Example: the first call with a fresh context fills the dictionary and marks it seen. A
        /// second call with the same context stops at the HasMetadata check. A call with a
        /// different context reuses the already-filled dictionary and marks it seen in that
        /// context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returning here ends a repeated call for the same context before it marks or
            // registers anything again.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // No property of this type names another description type, so nothing further is
            // registered after the dictionary is marked seen.
            context.MarkSeen(_metadata);
        }

        #endregion // EnsureMetadata

        #region DynamicMetadata

        /// <summary>
        /// Base entries are added first. The assignments below use the indexer, which overwrites an
        /// existing key instead of throwing, so if the base sets a key that is also set here, this
        /// type's value wins.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            // Keys starting with two underscores describe the type as a whole. The remaining keys
            // are property names and give each property's value kind.
            metadata["__qualifiedNameTS"] = "String:RowExportingEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Unknown pairs with the object-typed RowData, while RowIndex and Cancel get
            // Number:double and Boolean to match their C# types.
            metadata["RowData"] = "Unknown";
            metadata["RowIndex"] = "Number:double";
            metadata["Cancel"] = "Boolean";
        }

        #endregion // DynamicMetadata
        #region Register

        /// <summary>
        /// EnsureMetadata runs first so the dictionary exists before it reaches context.Register.
        /// The two registrations below run on every call, even when EnsureMetadata returned early
        /// because the context had already seen this metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The delegate builds a new, empty description each time it is invoked. Its key is the
            // same string that the Type property returns.
            context.RegisterDescriptionConstructor("WebRowExportingEventArgsDetail", delegate {
                    return new  WebRowExportingEventArgsDetailDescription();
            });
            context.Register("WebRowExportingEventArgsDetail", _metadata);
        }
        #endregion // Register
	}
    #endregion // WebRowExportingEventArgsDetailDescriptionMetadata
    #region WebRowSelectionEventArgsDescription

    /// <summary>
    /// Event args wrapper whose only property is Detail. Unlike the detail classes, it derives from
    /// Description directly and declares Type as virtual rather than overriding it.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebRowSelectionEventArgsDescription : Description
    {
        #region Type
        public virtual string Type
        {
            get { return "WebRowSelectionEventArgs"; }
        }
        #endregion // Type

        #region Constructor
        public WebRowSelectionEventArgsDescription()
            : base()
        {
        }
        #endregion // Constructor

        #region Properties

        #region Detail

        /// <summary>
        /// Backing field for Detail, which stays null until a detail object is assigned.
        /// </summary>
        WebRowSelectionEventArgsDetailDescription _detail;
        [ClientName("detail")]
        public WebRowSelectionEventArgsDetailDescription Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                // Replacing the Detail object marks only this object's Detail key. Later changes
                // inside the detail go through that object's own setters and its own MarkDirty
                // calls.
                this.MarkDirty("Detail");
            }
        }
        #endregion // Detail

        #endregion // Properties
        #region _marshalByValue
        [DontObfuscate]
        private static bool __marshalByValue = true;
        #endregion // _marshalByValue
        #region _marshalByValueAlias
        [DontObfuscate]
        private static string __marshalByValueAlias = "RowSelectionEventArgs";
        #endregion // _marshalByValueAlias
    }
    #endregion // WebRowSelectionEventArgsDescription
    #region WebRowSelectionEventArgsDescriptionMetadata

    /// <summary>
    /// Registering this wrapper also registers WebRowSelectionEventArgsDetail, the type that the
    /// Detail entry names.
    /// </summary>
    public class WebRowSelectionEventArgsDescriptionMetadata
    {
        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // The dictionary is marked seen before the dependent Register call. If registration
            // ever leads back here with the same context, the HasMetadata check above ends that
            // nested call instead of recursing.
            context.MarkSeen(_metadata);

            // Needed because the Detail metadata names WebRowSelectionEventArgsDetail as an
            // exported type, so a caller only has to register the outer wrapper to get both types
            // into the context.
            WebRowSelectionEventArgsDetailDescriptionMetadata.Register(context);
        }

        #endregion // EnsureMetadata

        #region DynamicMetadata

        /// <summary>
        /// No base metadata is merged here. The wrapper sets only the qualified name, the
        /// plain-object and suffix flags, and Detail, which is fewer type-level keys than the
        /// detail classes carry.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:RowSelectionEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The name after ExportedType: equals both the Type string of
            // WebRowSelectionEventArgsDetailDescription and the key under which its metadata class
            // registers it.
            metadata["Detail"] = "ExportedType:WebRowSelectionEventArgsDetail";
        }

        #endregion // DynamicMetadata
        #region Register

        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata also pulls in the detail type, so after this call the context holds
            // constructors and metadata for both the wrapper and its detail.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowSelectionEventArgs", delegate {
                    return new  WebRowSelectionEventArgsDescription();
            });
            context.Register("WebRowSelectionEventArgs", _metadata);
        }
        #endregion // Register
	}
    #endregion // WebRowSelectionEventArgsDescriptionMetadata
    #region WebRowSelectionEventArgsDetailDescription

    /// <summary>
    /// Detail of a row selection change. The old, new, added and removed selections are carried as
    /// string references rather than row objects, plus a flag for whether every row is selected.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebRowSelectionEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        #region Members
        /// <summary>
        /// Each reference field starts null. Its setter stores whatever string is assigned, null
        /// included, and marks the matching key dirty.
        /// </summary>
        private string _oldSelectionRef;
        private string _newSelectionRef;
        private string _addedRef;
        private string _removedRef;
        /// <summary>
        /// Starts false and changes only through its setter. Nothing here derives it from the
        /// selection references.
        /// </summary>
        private bool _allRowsSelected;
        #endregion // Members

        #region Type
        public override string Type
        {
            get { return "WebRowSelectionEventArgsDetail"; }
        }
        #endregion // Type

        #region Constructor
        public WebRowSelectionEventArgsDetailDescription()
            : base()
        {
        }
        #endregion // Constructor

        #region Properties

        #region OldSelectionRef
        /// <summary>
        /// Collection of rows selected before the event.
        /// </summary>
        [ClientName("oldSelectionRef")]
        public string OldSelectionRef
        {
            get
            {
                return _oldSelectionRef;
            }
            set
            {
                _oldSelectionRef = value;
                // The key passed here must stay "OldSelectionRef", the same key the metadata uses
                // for this property.
                this.MarkDirty("OldSelectionRef");
            }
        }
        #endregion // OldSelectionRef

        #region NewSelectionRef
        /// <summary>
        /// Collection of rows selected after the event.
        /// </summary>
        [ClientName("newSelectionRef")]
        public string NewSelectionRef
        {
            get
            {
                return _newSelectionRef;
            }
            set
            {
                _newSelectionRef = value;
                // Marks NewSelectionRef dirty independently of OldSelectionRef. A caller that
                // records both selections sets each one separately.
                this.MarkDirty("NewSelectionRef");
            }
        }
        #endregion // NewSelectionRef

        #region AddedRef
        /// <summary>
        /// Collection of rows selected as part of the event.
        /// </summary>
        [ClientName("addedRef")]
        public string AddedRef
        {
            get
            {
                return _addedRef;
            }
            set
            {
                _addedRef = value;
                // Matches the "AddedRef" metadata key. Assigning the same string again still marks
                // it dirty, because the setter does no comparison.
                this.MarkDirty("AddedRef");
            }
        }
        #endregion // AddedRef

        #region RemovedRef
        /// <summary>
        /// Collection of rows deselected as part of the event.
        /// </summary>
        [ClientName("removedRef")]
        public string RemovedRef
        {
            get
            {
                return _removedRef;
            }
            set
            {
                _removedRef = value;
                // Matches the "RemovedRef" metadata key. An empty string and null are both stored
                // as given.
                this.MarkDirty("RemovedRef");
            }
        }
        #endregion // RemovedRef

        #region AllRowsSelected
        /// <summary>
        /// Gets or sets whether all rows in the grid are selected.
        /// </summary>
        [ClientName("allRowsSelected")]
        public bool AllRowsSelected
        {
            get
            {
                return _allRowsSelected;
            }
            set
            {
                _allRowsSelected = value;
                // Only this flag is marked dirty. The four selection references keep whatever
                // values were set on them.
                this.MarkDirty("AllRowsSelected");
            }
        }
        #endregion // AllRowsSelected

        #endregion // Properties
        #region _marshalByValue
        [DontObfuscate]
        private static bool __marshalByValue = true;
        #endregion // _marshalByValue
        #region _marshalByValueAlias
        [DontObfuscate]
        private static string __marshalByValueAlias = "RowSelectionEventArgsDetail";
        #endregion // _marshalByValueAlias
    }
    #endregion // WebRowSelectionEventArgsDetailDescription
    #region WebRowSelectionEventArgsDetailDescriptionMetadata

    /// <summary>
    /// Static registrar for WebRowSelectionEventArgsDetail. It is invoked from the wrapper's
    /// EnsureMetadata and can also be called on its own.
    /// </summary>
    public class WebRowSelectionEventArgsDetailDescriptionMetadata
    {
        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // No property of this type names another description type, so registration ends once
            // the dictionary is marked seen.
            context.MarkSeen(_metadata);
        }

        #endregion // EnsureMetadata

        #region DynamicMetadata

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base detail entries go in first so that the type-level keys below can overwrite any
            // that the base also sets.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:RowSelectionEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The four reference entries keep their parenthesized prefix verbatim before the
            // DataRef:object kind. The key itself remains the C# property name that the setters
            // pass to MarkDirty.
            metadata["OldSelectionRef"] = "(w:OldSelection,wf:OldSelection)DataRef:object";
            metadata["NewSelectionRef"] = "(w:NewSelection,wf:NewSelection)DataRef:object";
            metadata["AddedRef"] = "(w:Added,wf:Added)DataRef:object";
            metadata["RemovedRef"] = "(w:Removed,wf:Removed)DataRef:object";
            // A plain Boolean entry, unlike the DataRef entries above, matching the bool property.
            metadata["AllRowsSelected"] = "Boolean";
        }

        #endregion // DynamicMetadata
        #region Register

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowSelectionEventArgsDetail", delegate {
                    return new  WebRowSelectionEventArgsDetailDescription();
            });
            context.Register("WebRowSelectionEventArgsDetail", _metadata);
        }
        #endregion // Register
	}
    #endregion // WebRowSelectionEventArgsDetailDescriptionMetadata
    #region WebRowSelectorTemplateContextDescription

    /// <summary>
    /// Wraps a single WebRowSelectorTemplateDetailsDescription under Implicit. Its metadata class
    /// registers that details type as a dependency.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebRowSelectorTemplateContextDescription : Description
    {
        #region Type
        public virtual string Type
        {
            get { return "WebRowSelectorTemplateContext"; }
        }
        #endregion // Type

        #region Constructor
        public WebRowSelectorTemplateContextDescription()
            : base()
        {
        }
        #endregion // Constructor

        #region Properties

        #region Implicit
        /// <summary>
        /// Implicit template details
        /// </summary>
        [ClientName("implicit")]
        public WebRowSelectorTemplateDetailsDescription Implicit
        {
            get
            {
                return _implicit;
            }
            set
            {
                _implicit = value;
                // Marks Implicit dirty when the details object is replaced, not when one of its
                // own fields changes.
                this.MarkDirty("Implicit");
            }
        }
        /// <summary>
        /// Declared after the property that uses it, which C# allows. It is null until Implicit is
        /// assigned.
        /// </summary>
        WebRowSelectorTemplateDetailsDescription _implicit;
        #endregion // Implicit

        #endregion // Properties
        #region _marshalByValue
        [DontObfuscate]
        private static bool __marshalByValue = true;
        #endregion // _marshalByValue
        #region _marshalByValueAlias
        [DontObfuscate]
        private static string __marshalByValueAlias = "RowSelectorTemplateContext";
        #endregion // _marshalByValueAlias
    }
    #endregion // WebRowSelectorTemplateContextDescription
    #region WebRowSelectorTemplateContextDescriptionMetadata

    /// <summary>
    /// Static registrar for WebRowSelectorTemplateContext, which also registers the details type
    /// that Implicit refers to.
    /// </summary>
    public class WebRowSelectorTemplateContextDescriptionMetadata
    {
        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // Marked seen before the dependency below is registered, so that a nested call with
            // this context stops at the HasMetadata check.
            context.MarkSeen(_metadata);

            // Required because the Implicit entry names WebRowSelectorTemplateDetails as an
            // exported type.
            WebRowSelectorTemplateDetailsDescriptionMetadata.Register(context);
        }

        #endregion // EnsureMetadata

        #region DynamicMetadata

        /// <summary>
        /// Unlike the WebRowSelectionEventArgs wrapper, this context's metadata also carries the
        /// package and import keys.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:RowSelectorTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Implicit"] = "ExportedType:WebRowSelectorTemplateDetails";
        }

        #endregion // DynamicMetadata
        #region Register

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowSelectorTemplateContext", delegate {
                    return new  WebRowSelectorTemplateContextDescription();
            });
            context.Register("WebRowSelectorTemplateContext", _metadata);
        }
        #endregion // Register
	}
    #endregion // WebRowSelectorTemplateContextDescriptionMetadata
    #region WebRowSelectorTemplateDetailsDescription

    /// <summary>
    /// Holds the index, ID, key and selected flag for one row selector template. Unlike most
    /// classes here, it declares no alias fields.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebRowSelectorTemplateDetailsDescription : Description
    {
        #region Members
        /// <summary>
        /// Index is a double, and RowID and Key are object-typed, matching the Number:double and
        /// Unknown metadata entries.
        /// </summary>
        private double _index;
        private object _rowID;
        private object _key;
        private bool _selected;
        #endregion // Members

        #region Type
        public virtual string Type
        {
            get { return "WebRowSelectorTemplateDetails"; }
        }
        #endregion // Type

        #region Constructor
        public WebRowSelectorTemplateDetailsDescription()
            : base()
        {
        }
        #endregion // Constructor

        #region Properties

        #region Index
        /// <summary>
        /// Gets the row index.
        /// </summary>
        [ClientName("index")]
        public double Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
                // Matches the "Index" metadata key. The setter accepts any double without a range
                // check.
                this.MarkDirty("Index");
            }
        }
        #endregion // Index

        #region RowID
        /// <summary>
        /// Gets the row ID.
        /// </summary>
        [ClientName("rowID")]
        public object RowID
        {
            get
            {
                return _rowID;
            }
            set
            {
                _rowID = value;
                // RowID and Key are separate objects with separate dirty marks. Nothing here keeps
                // them equal.
                this.MarkDirty("RowID");
            }
        }
        #endregion // RowID

        #region Key
        /// <summary>
        /// Gets the row key.
        /// </summary>
        [ClientName("key")]
        public object Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
                this.MarkDirty("Key");
            }
        }
        #endregion // Key

        #region Selected
        /// <summary>
        /// Gets whether the row is selected
        /// </summary>
        [ClientName("selected")]
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                // Matches the "Selected" metadata key, which is described as Boolean.
                this.MarkDirty("Selected");
            }
        }
        #endregion // Selected

        #endregion // Properties
    }
    #endregion // WebRowSelectorTemplateDetailsDescription
    #region WebRowSelectorTemplateDetailsDescriptionMetadata

    /// <summary>
    /// Static registrar for WebRowSelectorTemplateDetails. It has no dependencies, so it only
    /// caches, marks and registers its own dictionary.
    /// </summary>
    public class WebRowSelectorTemplateDetailsDescriptionMetadata
    {
        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        #endregion // EnsureMetadata

        #region DynamicMetadata

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:RowSelectorTemplateDetails";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The entries below name exactly the four properties of the details class, each keyed
            // by its C# name.
            metadata["Index"] = "Number:double";
            metadata["RowID"] = "Unknown";
            metadata["Key"] = "Unknown";
            metadata["Selected"] = "Boolean";
        }

        #endregion // DynamicMetadata
        #region Register

        /// <summary>
        /// Called from the template context's EnsureMetadata and usable on its own. Either way it
        /// registers the constructor and metadata for this type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowSelectorTemplateDetails", delegate {
                    return new  WebRowSelectorTemplateDetailsDescription();
            });
            context.Register("WebRowSelectorTemplateDetails", _metadata);
        }
        #endregion // Register
	}
    #endregion // WebRowSelectorTemplateDetailsDescriptionMetadata
    #region WebRowToggleEventArgsDescription

    /// <summary>
    /// Event args wrapper for a row toggle. Like the selection wrapper, it holds only a Detail
    /// description and declares Type as virtual.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebRowToggleEventArgsDescription : Description
    {
        #region Type
        public virtual string Type
        {
            get { return "WebRowToggleEventArgs"; }
        }
        #endregion // Type

        #region Constructor
        public WebRowToggleEventArgsDescription()
            : base()
        {
        }
        #endregion // Constructor

        #region Properties

        #region Detail

        WebRowToggleEventArgsDetailDescription _detail;
        [ClientName("detail")]
        public WebRowToggleEventArgsDetailDescription Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                // Replacing the detail object marks Detail dirty. Edits inside the detail are
                // marked on the detail itself.
                this.MarkDirty("Detail");
            }
        }
        #endregion // Detail

        #endregion // Properties
        #region _marshalByValue
        [DontObfuscate]
        private static bool __marshalByValue = true;
        #endregion // _marshalByValue
        #region _marshalByValueAlias
        [DontObfuscate]
        private static string __marshalByValueAlias = "RowToggleEventArgs";
        #endregion // _marshalByValueAlias
    }
    #endregion // WebRowToggleEventArgsDescription
    #region WebRowToggleEventArgsDescriptionMetadata

    /// <summary>
    /// Static registrar for WebRowToggleEventArgs, which also registers the detail type named by
    /// its Detail entry.
    /// </summary>
    public class WebRowToggleEventArgsDescriptionMetadata
    {
        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

            // Follows the seen mark so that any path leading back to this wrapper with the same
            // context stops early instead of recursing.
            WebRowToggleEventArgsDetailDescriptionMetadata.Register(context);
        }

        #endregion // EnsureMetadata

        #region DynamicMetadata

        /// <summary>
        /// Carries only the qualified name, plain-object and suffix flags and Detail, with no base
        /// entries merged in.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:RowToggleEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebRowToggleEventArgsDetail";
        }

        #endregion // DynamicMetadata
        #region Register

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowToggleEventArgs", delegate {
                    return new  WebRowToggleEventArgsDescription();
            });
            context.Register("WebRowToggleEventArgs", _metadata);
        }
        #endregion // Register
	}
    #endregion // WebRowToggleEventArgsDescriptionMetadata
    #region WebRowToggleEventArgsDetailDescription

    /// <summary>
    /// Detail of a row toggle: the row's ID, the expanded state the row will take, and a cancel
    /// flag.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebRowToggleEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        #region Members
        /// <summary>
        /// Object-typed and described as Unknown in the metadata, so any row identifier is stored
        /// as given.
        /// </summary>
        private object _rowID;
        private bool _expanded;
        private bool _cancel;
        #endregion // Members

        #region Type
        public override string Type
        {
            get { return "WebRowToggleEventArgsDetail"; }
        }
        #endregion // Type

        #region Constructor
        public WebRowToggleEventArgsDetailDescription()
            : base()
        {
        }
        #endregion // Constructor

        #region Properties

        #region RowID
        [ClientName("rowID")]
        public object RowID
        {
            get
            {
                return _rowID;
            }
            set
            {
                _rowID = value;
                this.MarkDirty("RowID");
            }
        }
        #endregion // RowID

        #region Expanded
        /// <summary>
        /// True if the row will be expanded; otherwise false.
        /// </summary>
        [ClientName("expanded")]
        public bool Expanded
        {
            get
            {
                return _expanded;
            }
            set
            {
                _expanded = value;
                // Marks only Expanded dirty. RowID and Cancel are unaffected.
                this.MarkDirty("Expanded");
            }
        }
        #endregion // Expanded

        #region Cancel
        /// <summary>
        /// True if the default action should be cancelled.
        /// </summary>
        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
                // Matches the "Cancel" metadata key. It is marked dirty on every assignment, even
                // an unchanged one.
                this.MarkDirty("Cancel");
            }
        }
        #endregion // Cancel

        #endregion // Properties
        #region _marshalByValue
        [DontObfuscate]
        private static bool __marshalByValue = true;
        #endregion // _marshalByValue
        #region _marshalByValueAlias
        [DontObfuscate]
        private static string __marshalByValueAlias = "RowToggleEventArgsDetail";
        #endregion // _marshalByValueAlias
    }
    #endregion // WebRowToggleEventArgsDetailDescription
    #region WebRowToggleEventArgsDetailDescriptionMetadata

    /// <summary>
    /// Static registrar for WebRowToggleEventArgsDetail. It has no description-typed properties, so
    /// it registers no dependencies.
    /// </summary>
    public class WebRowToggleEventArgsDetailDescriptionMetadata
    {
        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        #endregion // EnsureMetadata

        #region DynamicMetadata

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base detail entries go in first, then this type's keys overwrite any same-named
            // ones.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:RowToggleEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // RowID is Unknown because the property is object-typed, while Expanded and Cancel are
            // Boolean.
            metadata["RowID"] = "Unknown";
            metadata["Expanded"] = "Boolean";
            metadata["Cancel"] = "Boolean";
        }

        #endregion // DynamicMetadata
        #region Register

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowToggleEventArgsDetail", delegate {
                    return new  WebRowToggleEventArgsDetailDescription();
            });
            context.Register("WebRowToggleEventArgsDetail", _metadata);
        }
        #endregion // Register
	}
    #endregion // WebRowToggleEventArgsDetailDescriptionMetadata
    #region WebRowTypeDescription

    /// <summary>
    /// Describes one row: its positions, state flags, data, cells, and links to its group record,
    /// tree record, parent, children and grid. Several of these properties hold other description
    /// types, including this type itself, so its metadata class registers all of them.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebRowTypeDescription : Description
    {
        #region Members
        /// <summary>
        /// Index and ViewIndex are separate doubles with separate setters. Nothing here relates one
        /// to the other.
        /// </summary>
        private double _index;
        private double _viewIndex;
        private bool _isGroupByRow;
        private bool _isSummaryRow;
        private WebGroupByRecordDescription _groupRow;
        private object _key;
        private WebGridValidationStateDescription _validation;
        private object _data;
        /// <summary>
        /// The array is stored by reference as assigned. Replacing an element inside it does not go
        /// through the setter and so marks nothing dirty.
        /// </summary>
        private WebCellTypeDescription[] _cells;
        private bool _disabled;
        private bool _pinned;
        private bool _selected;
        private bool _expanded;
        private bool _deleted;
        private bool _inEditMode;
        /// <summary>
        /// Children and RowParent both use this same type, so rows can form a tree of descriptions.
        /// Nothing here keeps a child's RowParent consistent with its parent's Children.
        /// </summary>
        private WebRowTypeDescription[] _children;
        private WebRowTypeDescription _rowParent;
        /// <summary>
        /// A flag set on its own. It is not computed from Children, so it can be true while
        /// Children is null.
        /// </summary>
        private bool _hasChildren;
        private WebTreeGridRecordDescription _treeRow;
        private bool _addRowUI;
        private bool _focused;
        private WebGridBaseDirectiveDescription _grid;
        #endregion // Members

        #region Type
        public virtual string Type
        {
            get { return "WebRowType"; }
        }
        #endregion // Type

        #region Constructor
        public WebRowTypeDescription()
            : base()
        {
        }
        #endregion // Constructor

        #region Properties

        #region Index
        /// <summary>
        /// Gets the row index.
        /// </summary>
        /// <remarks>
        /// A number that represents the position of the row in the Grid.
        /// </remarks>
        [ClientName("index")]
        public double Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
                // Matches the "Index" metadata key. The setter accepts any double, including a
                // fractional or negative one.
                this.MarkDirty("Index");
            }
        }
        #endregion // Index

        #region ViewIndex
        [ClientName("viewIndex")]
        public double ViewIndex
        {
            get
            {
                return _viewIndex;
            }
            set
            {
                _viewIndex = value;
                // Matches the "ViewIndex" metadata key and is set independently of Index.
                this.MarkDirty("ViewIndex");
            }
        }
        #endregion // ViewIndex

        #region IsGroupByRow
        [ClientName("isGroupByRow")]
        public bool IsGroupByRow
        {
            get
            {
                return _isGroupByRow;
            }
            set
            {
                _isGroupByRow = value;
                // IsGroupByRow and GroupRow are set separately. Setting this flag neither creates
                // nor clears a group record.
                this.MarkDirty("IsGroupByRow");
            }
        }
        #endregion // IsGroupByRow

        #region IsSummaryRow
        [ClientName("isSummaryRow")]
        public bool IsSummaryRow
        {
            get
            {
                return _isSummaryRow;
            }
            set
            {
                _isSummaryRow = value;
                this.MarkDirty("IsSummaryRow");
            }
        }
        #endregion // IsSummaryRow

        #region GroupRow
        [ClientName("groupRow")]
        public WebGroupByRecordDescription GroupRow
        {
            get
            {
                return _groupRow;
            }
            set
            {
                _groupRow = value;
                // Matches the "GroupRow" metadata key, whose kind names WebGroupByRecord as an
                // exported type.
                this.MarkDirty("GroupRow");
            }
        }
        #endregion // GroupRow

        #region Key
        /// <summary>
        /// Gets the row key.
        /// </summary>
        [ClientName("key")]
        public object Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
                this.MarkDirty("Key");
            }
        }
        #endregion // Key

        #region Validation
        /// <summary>
        /// Gets the row's current validation state.
        /// </summary>
        [ClientName("validation")]
        public WebGridValidationStateDescription Validation
        {
            get
            {
                return _validation;
            }
            set
            {
                _validation = value;
                // Marks Validation dirty when the state object is replaced, not when its own
                // contents change.
                this.MarkDirty("Validation");
            }
        }
        #endregion // Validation

        #region Data
        /// <summary>
        /// Gets the actual data item represented by the row.
        /// </summary>
        [ClientName("data")]
        public object Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
                // Matches the "Data" metadata key, which is described as Unknown because the row
                // data is held as object.
                this.MarkDirty("Data");
            }
        }
        #endregion // Data

        #region Cells
        /// <summary>
        /// Gets the cells for the row.
        /// </summary>
        /// <remarks>
        /// You can enumerate the cells to get cell information.
        /// </remarks>
        [ClientName("cells")]
        public WebCellTypeDescription[] Cells
        {
            get
            {
                return _cells;
            }
            set
            {
                _cells = value;
                // Marks Cells dirty only when a new array is assigned. Nothing here ties the
                // array's length to any column count.
                this.MarkDirty("Cells");
            }
        }
        #endregion // Cells

        #region Disabled
        /// <summary>
        /// Gets whether the row is disabled.
        /// </summary>
        [ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
                this.MarkDirty("Disabled");
            }
        }
        #endregion // Disabled

        #region Pinned
        /// <summary>
        /// Gets whether the row is pinned.
        /// </summary>
        [ClientName("pinned")]
        public bool Pinned
        {
            get
            {
                return _pinned;
            }
            set
            {
                _pinned = value;
                this.MarkDirty("Pinned");
            }
        }
        #endregion // Pinned

        #region Selected
        /// <summary>
        /// Gets whether the row is selected
        /// </summary>
        [ClientName("selected")]
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                this.MarkDirty("Selected");
            }
        }
        #endregion // Selected

        #region Expanded
        /// <summary>
        /// Gets whether the row is expanded or not
        /// </summary>
        [ClientName("expanded")]
        public bool Expanded
        {
            get
            {
                return _expanded;
            }
            set
            {
                _expanded = value;
                // Expanded and HasChildren are independent flags. Nothing here stops a row without
                // children from being marked expanded.
                this.MarkDirty("Expanded");
            }
        }
        #endregion // Expanded

        #region Deleted
        /// <summary>
        /// Gets whether the row is deleted.
        /// </summary>
        [ClientName("deleted")]
        public bool Deleted
        {
            get
            {
                return _deleted;
            }
            set
            {
                _deleted = value;
                this.MarkDirty("Deleted");
            }
        }
        #endregion // Deleted

        #region InEditMode
        /// <summary>
        /// Gets whether the grid content associated with this row is currently in edit mod.e
        /// </summary>
        /// <seealso cref="Disabled"/>
        /// <seealso cref="Pinned"/>
        /// <seealso cref="Selected"/>
        /// <seealso cref="Expanded"/>
        [ClientName("inEditMode")]
        public bool InEditMode
        {
            get
            {
                return _inEditMode;
            }
            set
            {
                _inEditMode = value;
                this.MarkDirty("InEditMode");
            }
        }
        #endregion // InEditMode

        #region Children
        /// <summary>
        /// If this row is parented, returns the row's children rows.
        /// </summary>
        [ClientName("children")]
        public WebRowTypeDescription[] Children
        {
            get
            {
                return _children;
            }
            set
            {
                _children = value;
                // Assigning a new array marks Children dirty but does not set RowParent on the
                // rows it contains.
                this.MarkDirty("Children");
            }
        }
        #endregion // Children

        #region RowParent
        [ClientName("rowParent")]
        public WebRowTypeDescription RowParent
        {
            get
            {
                return _rowParent;
            }
            set
            {
                _rowParent = value;
                // MarkDirty uses "RowParent", while the metadata entry under that key carries a
                // (wc:Parent) prefix. The key must stay RowParent for the dirty mark and the
                // metadata to line up.
                this.MarkDirty("RowParent");
            }
        }
        #endregion // RowParent

        #region HasChildren
        /// <summary>
        /// Gets whether the rows has any children records - either actual children or a placeholder.
        /// </summary>
        /// <seealso cref="Children" />
        [ClientName("hasChildren")]
        public bool HasChildren
        {
            get
            {
                return _hasChildren;
            }
            set
            {
                _hasChildren = value;
                // Marks HasChildren dirty without reading or changing Children.
                this.MarkDirty("HasChildren");
            }
        }
        #endregion // HasChildren

        #region TreeRow
        [ClientName("treeRow")]
        public WebTreeGridRecordDescription TreeRow
        {
            get
            {
                return _treeRow;
            }
            set
            {
                _treeRow = value;
                // Matches the "TreeRow" metadata key, whose kind names WebTreeGridRecord as an
                // exported type.
                this.MarkDirty("TreeRow");
            }
        }
        #endregion // TreeRow

        #region AddRowUI
        /// <summary>
        /// Returns whether the row represents an add row template 
        /// </summary>
        [ClientName("addRowUI")]
        public bool AddRowUI
        {
            get
            {
                return _addRowUI;
            }
            set
            {
                _addRowUI = value;
                this.MarkDirty("AddRowUI");
            }
        }
        #endregion // AddRowUI

        #region Focused
        /// <summary>
        /// Returns whether the row is focused
        /// </summary>
        [ClientName("focused")]
        public bool Focused
        {
            get
            {
                return _focused;
            }
            set
            {
                _focused = value;
                this.MarkDirty("Focused");
            }
        }
        #endregion // Focused

        #region Grid
        [ClientName("grid")]
        public WebGridBaseDirectiveDescription Grid
        {
            get
            {
                return _grid;
            }
            set
            {
                _grid = value;
                // Matches the "Grid" metadata key, whose kind names WebGridBaseDirective as an
                // exported type.
                this.MarkDirty("Grid");
            }
        }
        #endregion // Grid

        #endregion // Properties
        #region _marshalByValue
        [DontObfuscate]
        private static bool __marshalByValue = true;
        #endregion // _marshalByValue
        #region _marshalByValueAlias
        [DontObfuscate]
        private static string __marshalByValueAlias = "RowType";
        #endregion // _marshalByValueAlias
    }
    #endregion // WebRowTypeDescription
    #region WebRowTypeDescriptionMetadata

    /// <summary>
    /// Static registrar for WebRowType. It registers six dependency registrars, one of which is its
    /// own Register.
    /// </summary>
    public class WebRowTypeDescriptionMetadata
    {
        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // Trace: the outer Register enters EnsureMetadata and marks WebRowType seen. It then
            // calls WebRowTypeDescriptionMetadata.Register, whose EnsureMetadata finds the mark
            // and returns, and that nested call registers the constructor and metadata. The outer
            // call repeats both registrations once the remaining dependencies are done. Without
            // the mark placed first, the self-call would recurse without end.
            context.MarkSeen(_metadata);

            // These calls register the types named by GroupRow, Validation, Cells, Children and
            // RowParent, TreeRow, and Grid, in the order those properties appear.
            WebGroupByRecordDescriptionMetadata.Register(context);
            WebGridValidationStateDescriptionMetadata.Register(context);
            WebCellTypeDescriptionMetadata.Register(context);
            // This self-registration is needed because Children and RowParent name WebRowType. The
            // seen mark above is what makes the call return instead of looping.
            WebRowTypeDescriptionMetadata.Register(context);
            WebTreeGridRecordDescriptionMetadata.Register(context);
            WebGridBaseDirectiveDescriptionMetadata.Register(context);
        }

        #endregion // EnsureMetadata

        #region DynamicMetadata

        /// <summary>
        /// No base metadata is merged here. The type-level keys match those of the grid detail
        /// classes, followed by one entry for each of the twenty-two properties.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:RowType";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Index"] = "Number:double";
            metadata["ViewIndex"] = "Number:double";
            metadata["IsGroupByRow"] = "Boolean";
            metadata["IsSummaryRow"] = "Boolean";
            metadata["GroupRow"] = "ExportedType:WebGroupByRecord";
            metadata["Key"] = "Unknown";
            metadata["Validation"] = "ExportedType:WebGridValidationState";
            metadata["Data"] = "Unknown";
            // An array entry gives the element description class and then a short name. Cells uses
            // WebCellTypeDescription and Children, below, uses this same class.
            metadata["Cells"] = "Array:WebCellTypeDescription:CellType";
            metadata["Disabled"] = "Boolean";
            metadata["Pinned"] = "Boolean";
            metadata["Selected"] = "Boolean";
            metadata["Expanded"] = "Boolean";
            metadata["Deleted"] = "Boolean";
            metadata["InEditMode"] = "Boolean";
            metadata["Children"] = "Array:WebRowTypeDescription:RowType";
            // The key stays RowParent to match the property and its MarkDirty call. The
            // parenthesized prefix is kept verbatim before the exported type name.
            metadata["RowParent"] = "(wc:Parent)ExportedType:WebRowType";
            metadata["HasChildren"] = "Boolean";
            metadata["TreeRow"] = "ExportedType:WebTreeGridRecord";
            metadata["AddRowUI"] = "Boolean";
            metadata["Focused"] = "Boolean";
            metadata["Grid"] = "ExportedType:WebGridBaseDirective";
        }

        #endregion // DynamicMetadata
        #region Register

        /// <summary>
        /// EnsureMetadata runs before the registrations below, so the whole dependency graph,
        /// including this type's nested self-registration, is in the context when this call
        /// returns.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowType", delegate {
                    return new  WebRowTypeDescription();
            });
            context.Register("WebRowType", _metadata);
        }
        #endregion // Register
	}
    #endregion // WebRowTypeDescriptionMetadata
    #region WebScrollStrategyDescription

    /// <summary>
    /// Description with no properties of its own. Only its Type name and metadata identify it.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebScrollStrategyDescription : Description
    {
        #region Type
        public virtual string Type
        {
            get { return "WebScrollStrategy"; }
        }
        #endregion // Type

        #region Constructor
        public WebScrollStrategyDescription()
            : base()
        {
        }
        #endregion // Constructor

    }
    #endregion // WebScrollStrategyDescription
    #region WebScrollStrategyDescriptionMetadata

    /// <summary>
    /// Static registrar for WebScrollStrategy. With no properties, it has no dependencies to
    /// register.
    /// </summary>
    public class WebScrollStrategyDescriptionMetadata
    {
        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // Marking this dictionary seen is all that EnsureMetadata does beyond building it.
            context.MarkSeen(_metadata);
        }

        #endregion // EnsureMetadata

        #region DynamicMetadata

        /// <summary>
        /// The dictionary holds only type-level keys, because the description class declares no
        /// properties.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ScrollStrategy";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }

        #endregion // DynamicMetadata
        #region Register

        /// <summary>
        /// Like the other registrars, this registers the constructor and metadata on every call,
        /// whether or not the context had already seen this dictionary.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebScrollStrategy", delegate {
                    return new  WebScrollStrategyDescription();
            });
            context.Register("WebScrollStrategy", _metadata);
        }
        #endregion // Register
	}
    #endregion // WebScrollStrategyDescriptionMetadata

}
