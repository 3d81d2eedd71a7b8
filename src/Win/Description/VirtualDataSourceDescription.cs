/*
 * Describes a virtual data source as a BaseDataSourceDescription with seven settable properties
 * covering sections, paging, caching, a concurrency tag and batching, and registers it under the
 * key VirtualDataSource. Each setter stores the value, then calls MarkDirty with the property's
 * PascalCase name. That name is also the key FillMetadata uses for the property's type entry.
 * Register calls EnsureMetadata, which fills a static dictionary once from the base metadata plus
 * these seven entries. Register then adds a factory and that dictionary to the context.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;
    
    [DontHide]
    [DontObfuscate]
    public class VirtualDataSourceDescription : BaseDataSourceDescription
    {
        /// <summary>
        /// Until a setter runs, the int fields hold 0, the bools hold false and the string holds
        /// null. No setter checks ranges, so a page size of -1 or 0 is stored as given.
        /// </summary>
        private bool _isSectionCollapsable;
        private bool _isSectionExpandedDefault;
        private int _pageSizeRequested;
        private int _maxCachedPages;
        private int _actualPageSize;
        private string _concurrencyTag;
        private bool _isBatchingEnabled;
        
        public override string Type
        {
            get
            {
                return "VirtualDataSource";
            }
        }
        
        /// <summary>
        /// ClientName carries the camelCase form, while MarkDirty receives the PascalCase property
        /// name. Assigning the value a property already holds still calls MarkDirty, because the
        /// setter does no comparison.
        /// </summary>
        [ClientName("isSectionCollapsable")]
        public bool IsSectionCollapsable
        {
            get
            {
                return _isSectionCollapsable;
            }
            set
            {
                _isSectionCollapsable = value;
                MarkDirty("IsSectionCollapsable");
            }
        }
        
        [ClientName("isSectionExpandedDefault")]
        public bool IsSectionExpandedDefault
        {
            get
            {
                return _isSectionExpandedDefault;
            }
            set
            {
                _isSectionExpandedDefault = value;
                MarkDirty("IsSectionExpandedDefault");
            }
        }
        
        /// <summary>
        /// PageSizeRequested and ActualPageSize are separate fields, and setting one never changes
        /// the other in this class.
        /// </summary>
        [ClientName("pageSizeRequested")]
        public int PageSizeRequested
        {
            get
            {
                return _pageSizeRequested;
            }
            set
            {
                _pageSizeRequested = value;
                MarkDirty("PageSizeRequested");
            }
        }
        
        [ClientName("maxCachedPages")]
        public int MaxCachedPages
        {
            get
            {
                return _maxCachedPages;
            }
            set
            {
                _maxCachedPages = value;
                MarkDirty("MaxCachedPages");
            }
        }
        
        [ClientName("actualPageSize")]
        public int ActualPageSize
        {
            get
            {
                return _actualPageSize;
            }
            set
            {
                _actualPageSize = value;
                MarkDirty("ActualPageSize");
            }
        }
        
        /// <summary>
        /// Null is accepted and still marks ConcurrencyTag dirty.
        /// </summary>
        [ClientName("concurrencyTag")]
        public string ConcurrencyTag
        {
            get
            {
                return _concurrencyTag;
            }
            set
            {
                _concurrencyTag = value;
                MarkDirty("ConcurrencyTag");
            }
        }
        
        [ClientName("isBatchingEnabled")]
        public bool IsBatchingEnabled
        {
            get
            {
                return _isBatchingEnabled;
            }
            set
            {
                _isBatchingEnabled = value;
                MarkDirty("IsBatchingEnabled");
            }
        }
    }
    
    public class VirtualDataSourceDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// FillMetadata runs only while _metadata is null, so the seven entries are written once
        /// per process. A context that already reports the dictionary makes the method return
        /// without calling MarkSeen.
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
        /// The base entries are written first, and the indexer assignments below replace any base
        /// entry with the same key. Integer properties map to Number:int, booleans to Boolean and
        /// ConcurrencyTag to String.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            BaseDataSourceDescriptionMetadata.FillMetadata(metadata);
            metadata["IsSectionCollapsable"] = "Boolean";
            metadata["IsSectionExpandedDefault"] = "Boolean";
            metadata["PageSizeRequested"] = "Number:int";
            metadata["MaxCachedPages"] = "Number:int";
            metadata["ActualPageSize"] = "Number:int";
            metadata["ConcurrencyTag"] = "String";
            metadata["IsBatchingEnabled"] = "Boolean";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("VirtualDataSource", () =>
            {
                return new VirtualDataSourceDescription();
            });
            context.Register("VirtualDataSource", _metadata);
        }
    }
}
