/*
 * Describes a grid element as a bag of settable properties and registers its type metadata with a
 * TypeDescriptionContext. WebGridDescription keeps each option in a private field. Each setter
 * reports a change by calling MarkDirty with the property's own name, and FillMetadata uses that
 * same name as the key for the property's type string. WebGridDescriptionMetadata builds one
 * static dictionary on first use, combining the base directive's entries with the grid's own.
 * Register then gives the context a constructor and that dictionary under the key "WebGrid".
 * EnsureMetadata must run before the context registration, because the dictionary is null until it
 * does.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridDescription : WebGridBaseDirectiveDescription
    {
        /// <summary>
        /// The returned string is identical to the "WebGrid" key that
        /// WebGridDescriptionMetadata.Register uses, so renaming one means renaming the other.
        /// </summary>
        public override string Type { get { return "WebGrid"; } }

        public WebGridDescription()
        {
        }

        bool _groupsExpanded;
        [ClientName("groupsExpanded")]
        public bool GroupsExpanded
        {
            get
            {
                return this._groupsExpanded;
            }
            set
            {
                this._groupsExpanded = value;
                // MarkDirty receives the property name "GroupsExpanded", not the client name
                // "groupsExpanded". It matches the metadata key set in FillMetadata, so renaming
                // the property means changing both strings, and the same holds for every setter
                // below.
                this.MarkDirty("GroupsExpanded");
            }
        }

        string _dropAreaTemplateRef;
        [ClientName("dropAreaTemplateRef")]
        public string DropAreaTemplateRef
        {
            get
            {
                return this._dropAreaTemplateRef;
            }
            set
            {
                this._dropAreaTemplateRef = value;
                this.MarkDirty("DropAreaTemplateRef");
            }
        }

        string _detailTemplateRef;
        [ClientName("detailTemplateRef")]
        public string DetailTemplateRef
        {
            get
            {
                return this._detailTemplateRef;
            }
            set
            {
                this._detailTemplateRef = value;
                this.MarkDirty("DetailTemplateRef");
            }
        }

        string _id;
        [ClientName("id")]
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

        string _dataRef;
        [ClientName("dataRef")]
        public string DataRef
        {
            get
            {
                return this._dataRef;
            }
            set
            {
                this._dataRef = value;
                this.MarkDirty("DataRef");
            }
        }

        /// <summary>
        /// Held as a double to match the "Number:double" entry in FillMetadata, so the count is
        /// kept as a floating value rather than an integer.
        /// </summary>
        double _totalItemCount;
        [ClientName("totalItemCount")]
        public double TotalItemCount
        {
            get
            {
                return this._totalItemCount;
            }
            set
            {
                this._totalItemCount = value;
                this.MarkDirty("TotalItemCount");
            }
        }

        /// <summary>
        /// The array is stored as given. MarkDirty is called only when the property is reassigned,
        /// so changing elements inside an existing array goes through no setter and marks nothing.
        /// </summary>
        WebGroupingExpressionDescription[] _groupingExpressions;
        [ClientName("groupingExpressions")]
        public WebGroupingExpressionDescription[] GroupingExpressions
        {
            get
            {
                return this._groupingExpressions;
            }
            set
            {
                this._groupingExpressions = value;
                this.MarkDirty("GroupingExpressions");
            }
        }

        WebGroupByExpandStateDescription[] _groupingExpansionState;
        [ClientName("groupingExpansionState")]
        public WebGroupByExpandStateDescription[] GroupingExpansionState
        {
            get
            {
                return this._groupingExpansionState;
            }
            set
            {
                this._groupingExpansionState = value;
                this.MarkDirty("GroupingExpansionState");
            }
        }

        bool _hideGroupedColumns;
        [ClientName("hideGroupedColumns")]
        public bool HideGroupedColumns
        {
            get
            {
                return this._hideGroupedColumns;
            }
            set
            {
                this._hideGroupedColumns = value;
                this.MarkDirty("HideGroupedColumns");
            }
        }

        WebGridGroupingStrategyDescription _groupStrategy;
        [ClientName("groupStrategy")]
        public WebGridGroupingStrategyDescription GroupStrategy
        {
            get
            {
                return this._groupStrategy;
            }
            set
            {
                this._groupStrategy = value;
                this.MarkDirty("GroupStrategy");
            }
        }

        string _dropAreaMessage;
        [ClientName("dropAreaMessage")]
        public string DropAreaMessage
        {
            get
            {
                return this._dropAreaMessage;
            }
            set
            {
                this._dropAreaMessage = value;
                this.MarkDirty("DropAreaMessage");
            }
        }

        string _groupByRowSelectorTemplateRef;
        [ClientName("groupByRowSelectorTemplateRef")]
        public string GroupByRowSelectorTemplateRef
        {
            get
            {
                return this._groupByRowSelectorTemplateRef;
            }
            set
            {
                this._groupByRowSelectorTemplateRef = value;
                this.MarkDirty("GroupByRowSelectorTemplateRef");
            }
        }

        string _groupRowTemplateRef;
        [ClientName("groupRowTemplateRef")]
        public string GroupRowTemplateRef
        {
            get
            {
                return this._groupRowTemplateRef;
            }
            set
            {
                this._groupRowTemplateRef = value;
                this.MarkDirty("GroupRowTemplateRef");
            }
        }

        bool _showGroupArea;
        [ClientName("showGroupArea")]
        public bool ShowGroupArea
        {
            get
            {
                return this._showGroupArea;
            }
            set
            {
                this._showGroupArea = value;
                this.MarkDirty("ShowGroupArea");
            }
        }
        
        /// <summary>
        /// The backing field drops the Ref suffix, but MarkDirty and the metadata key both use the
        /// full name DataPreLoadRef. Unlike the options above, it carries NativeProperty, and
        /// FillMetadata records it as an event reference to dataPreLoad.
        /// </summary>
        string _dataPreLoad;
        [NativeProperty]
        [ClientName("dataPreLoadRef")]
        public string DataPreLoadRef
        {
            get
            {
                return _dataPreLoad;
            }
            set
            {
                _dataPreLoad = value;
                this.MarkDirty("DataPreLoadRef");
            }
        }

        /// <summary>
        /// Follows the same pattern as DataPreLoadRef, and the metadata ties it to the groupingDone
        /// event.
        /// </summary>
        string _groupingDone;
        [NativeProperty]
        [ClientName("groupingDoneRef")]
        public string GroupingDoneRef
        {
            get
            {
                return _groupingDone;
            }
            set
            {
                _groupingDone = value;
                this.MarkDirty("GroupingDoneRef");
            }
        }
    }
    
    public class WebGridDescriptionMetadata
     {
        /// <summary>
        /// Stays null until the first EnsureMetadata call fills it. From then on the same
        /// dictionary is shared by every context that registers this type.
        /// </summary>
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// Called last in FillMetadata, so these values overwrite any earlier entries under the
        /// same keys. That includes the three module and import keys already set there with the
        /// same strings, and it also adds __deferAttachWC.
        /// </summary>
        static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["__deferAttachWC"] = "Boolean";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        }

        /// <summary>
        /// Registers the grid toolbar description types with the same context. EnsureMetadata
        /// reaches this only for a context that has not reported this grid's metadata as present.
        /// </summary>
        static void RegisterOtherTypes(TypeDescriptionContext context)
        {
            WebGridToolbarDescriptionMetadata.Register(context);
            WebGridToolbarActionsDescriptionMetadata.Register(context);
            WebGridToolbarTitleDescriptionMetadata.Register(context);
            WebGridToolbarExporterDescriptionMetadata.Register(context);
            WebGridToolbarHidingDescriptionMetadata.Register(context);
            WebGridToolbarPinningDescriptionMetadata.Register(context);
            WebGridToolbarAdvancedFilteringDescriptionMetadata.Register(context);
            WebGridToolbarBaseActionDescriptionMetadata.Register(context);
            WebGridToolbarContentDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// The static dictionary is filled only on the first call, whichever context is passed.
        /// After that each context is checked on its own: a repeat call with the same context stops
        /// at HasMetadata, while a new context still gets the dependent types registered.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                WebGridDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            // The context is marked before any dependent type is registered, so the mark is
            // already in place while those nested Register calls run.
            context.MarkSeen(_metadata);
            RegisterOtherTypes(context);
            WebGroupingExpressionDescriptionMetadata.Register(context);
            WebGroupByExpandStateDescriptionMetadata.Register(context);
            WebGridGroupingStrategyDescriptionMetadata.Register(context);
            WebForOfStateEventArgsDescriptionMetadata.Register(context);
            WebGroupingDoneEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Base entries are written first so every assignment below overrides them. For example, a
        /// base "__qualifiedNameTS" value is replaced by "String:Grid".
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:Grid";
            metadata["__tagNameWC"] = "String:igc-grid";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // Removes any "__skipSuffix" entry left by the base fill, so the grid's dictionary
            // does not carry it. When the key is absent, nothing changes.
            if (metadata.ContainsKey("__skipSuffix")) metadata.Remove("__skipSuffix");
            metadata["GroupsExpanded"] = "Boolean";
            metadata["DropAreaTemplateRef"] = "(w:DropAreaTemplate,wf:DropAreaTemplate)TemplateRef::object";
            metadata["DetailTemplateRef"] = "(w:DetailTemplate,wf:DetailTemplate)TemplateRef::object";
            metadata["Id"] = "String";
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
            metadata["TotalItemCount"] = "Number:double";
            metadata["GroupingExpressions"] = "Array:WebGroupingExpressionDescription:GroupingExpression";
            // Adds a second key for the same property, formed from the property name plus
            // "@mustSetInCode". Its value is a semicolon-separated list of two platform names.
            metadata["GroupingExpressions@mustSetInCode"] = "WebComponents;Blazor";
            metadata["GroupingExpansionState"] = "Array:WebGroupByExpandStateDescription:GroupByExpandState";
            metadata["HideGroupedColumns"] = "Boolean";
            metadata["GroupStrategy"] = "ExportedType:WebGridGroupingStrategy";
            metadata["DropAreaMessage"] = "String";
            metadata["GroupByRowSelectorTemplateRef"] = "(w:GroupByRowSelectorTemplate,wf:GroupByRowSelectorTemplate)TemplateRef::object";
            metadata["GroupRowTemplateRef"] = "(w:GroupRowTemplate,wf:GroupRowTemplate)TemplateRef::object";
            metadata["ShowGroupArea"] = "Boolean";
            metadata["DataPreLoadRef"] = "EventRef::dataPreLoad:customEvent";
            metadata["GroupingDoneRef"] = "EventRef::groupingDone:customEvent";
            WebGridDescriptionMetadata.RegisterOtherMetadata(metadata);
        }
        /// <summary>
        /// EnsureMetadata comes first because context.Register below passes _metadata directly. On
        /// the very first registration it would otherwise receive null.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebGridDescriptionMetadata.EnsureMetadata(context);
            // Each time the lambda is invoked it creates a new WebGridDescription, so descriptions
            // built through the context share no field values.
            context.RegisterDescriptionConstructor("WebGrid", () => new WebGridDescription());
            context.Register("WebGrid", _metadata);
        }
    }
}
