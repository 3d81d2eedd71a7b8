/*
 * Describes the common exporter options: a metadata class that lists ten options with their type
 * tags, and an abstract description that holds their values. Because the description is abstract,
 * Register adds only the dictionary to the context and no factory, so instances can only be of
 * derived types. The exporter event metadata refers to this type as
 * ExportedType:WebExporterOptionsBase. Every setter stores the value and passes the property name,
 * identical to its metadata key, to MarkDirty.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class WebExporterOptionsBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// No other description types are referenced, so after the dictionary is marked seen there
        /// is nothing further to register.
        /// </summary>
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

        /// <summary>
        /// Nine options are tagged Boolean and FileName is tagged String. Unlike the event types
        /// there is no __isPlainObject entry, while __skipSuffix is present.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            metadata["__qualifiedNameTS"] = "String:ExporterOptionsBase";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
            metadata["IgnoreColumnsVisibility"] = "Boolean";
            metadata["IgnoreFiltering"] = "Boolean";
            metadata["IgnoreColumnsOrder"] = "Boolean";
            metadata["IgnoreSorting"] = "Boolean";
            metadata["IgnoreGrouping"] = "Boolean";
            metadata["IgnoreMultiColumnHeaders"] = "Boolean";
            metadata["ExportSummaries"] = "Boolean";
            metadata["FreezeHeaders"] = "Boolean";
            metadata["AlwaysExportHeaders"] = "Boolean";
            metadata["FileName"] = "String";
        
        }

        /// <summary>
        /// Registers only the dictionary under WebExporterOptionsBase. No factory is registered,
        /// matching the abstract description class.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("WebExporterOptionsBase", _metadata);

        }

    }

    /// <summary>
    /// All nine Boolean options start false and FileName starts null until a setter runs.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class WebExporterOptionsBaseDescription : Infragistics.Win.Description.Description
    {
        /// <summary>
        /// The class is abstract, so this constructor runs only as part of constructing a derived
        /// class.
        /// </summary>
        public WebExporterOptionsBaseDescription() 
        {
        }

        [ClientName("ignoreColumnsVisibility")]
        public bool IgnoreColumnsVisibility
        {
            get { return _ignoreColumnsVisibility; }
            set
            {
                this._ignoreColumnsVisibility = value;
                MarkDirty("IgnoreColumnsVisibility");
            }
        }

        [ClientName("ignoreFiltering")]
        public bool IgnoreFiltering
        {
            get { return _ignoreFiltering; }
            set
            {
                this._ignoreFiltering = value;
                MarkDirty("IgnoreFiltering");
            }
        }

        [ClientName("ignoreColumnsOrder")]
        public bool IgnoreColumnsOrder
        {
            get { return _ignoreColumnsOrder; }
            set
            {
                this._ignoreColumnsOrder = value;
                MarkDirty("IgnoreColumnsOrder");
            }
        }

        [ClientName("ignoreSorting")]
        public bool IgnoreSorting
        {
            get { return _ignoreSorting; }
            set
            {
                this._ignoreSorting = value;
                MarkDirty("IgnoreSorting");
            }
        }

        [ClientName("ignoreGrouping")]
        public bool IgnoreGrouping
        {
            get { return _ignoreGrouping; }
            set
            {
                this._ignoreGrouping = value;
                MarkDirty("IgnoreGrouping");
            }
        }

        [ClientName("ignoreMultiColumnHeaders")]
        public bool IgnoreMultiColumnHeaders
        {
            get { return _ignoreMultiColumnHeaders; }
            set
            {
                this._ignoreMultiColumnHeaders = value;
                MarkDirty("IgnoreMultiColumnHeaders");
            }
        }

        [ClientName("exportSummaries")]
        public bool ExportSummaries
        {
            get { return _exportSummaries; }
            set
            {
                this._exportSummaries = value;
                MarkDirty("ExportSummaries");
            }
        }

        [ClientName("freezeHeaders")]
        public bool FreezeHeaders
        {
            get { return _freezeHeaders; }
            set
            {
                this._freezeHeaders = value;
                MarkDirty("FreezeHeaders");
            }
        }

        [ClientName("alwaysExportHeaders")]
        public bool AlwaysExportHeaders
        {
            get { return _alwaysExportHeaders; }
            set
            {
                this._alwaysExportHeaders = value;
                MarkDirty("AlwaysExportHeaders");
            }
        }

        /// <summary>
        /// FileName takes any string, including null; nothing here checks it before MarkDirty.
        /// </summary>
        [ClientName("fileName")]
        public string FileName
        {
            get { return _fileName; }
            set
            {
                this._fileName = value;
                MarkDirty("FileName");
            }
        }
        /// <summary>
        /// Returns the base name. Derived options types can override it to report their own
        /// registered name, as other descriptions here do with override.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebExporterOptionsBase";
            }
        }

        #region Private Members

        #region _ignoreColumnsVisibility
        private bool _ignoreColumnsVisibility;
        #endregion //_ignoreColumnsVisibility

        #region _ignoreFiltering
        private bool _ignoreFiltering;
        #endregion //_ignoreFiltering

        #region _ignoreColumnsOrder
        private bool _ignoreColumnsOrder;
        #endregion //_ignoreColumnsOrder

        #region _ignoreSorting
        private bool _ignoreSorting;
        #endregion //_ignoreSorting

        #region _ignoreGrouping
        private bool _ignoreGrouping;
        #endregion //_ignoreGrouping

        #region _ignoreMultiColumnHeaders
        private bool _ignoreMultiColumnHeaders;
        #endregion //_ignoreMultiColumnHeaders

        #region _exportSummaries
        private bool _exportSummaries;
        #endregion //_exportSummaries

        #region _freezeHeaders
        private bool _freezeHeaders;
        #endregion //_freezeHeaders

        #region _alwaysExportHeaders
        private bool _alwaysExportHeaders;
        #endregion //_alwaysExportHeaders

        #region _fileName
        private string _fileName;
        #endregion //_fileName

        #endregion //Private Members

    }
}
