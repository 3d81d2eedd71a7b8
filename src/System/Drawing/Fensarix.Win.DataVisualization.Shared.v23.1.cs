using Infragistics.Portable;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

/// <summary>
/// This is a cache implementation with a defined maximum number of items. As new items are added, the cache 
/// evicts older items based on an LRU basis.
/// </summary>
internal class LRUCache<TKey, TValue>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LRUCache&lt;TKey, TValue&gt;"/> class.
    /// </summary>
    /// <param name="maxItems">The maximum number of items in this cache.</param>
    public LRUCache(int maxItems) : this(maxItems, null)
    { }

    /// <summary>
    /// The constructors call no virtual member, so the suppressed rule does not apply to anything
    /// they run.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public LRUCache(int maxItems, IEqualityComparer<TKey> comparer)
    {
        // The list keeps use order: First is the most recently used item and Last the next one to
        // evict.
        this._usedOrder = new LinkedList<LRUCacheItem<TKey, TValue>>();
        this._cache = new FastIterationDictionary<TKey, LRUCacheItem<TKey, TValue>>(comparer);
        // The limit is not checked here; a value of zero or less makes every insert evict items
        // until the cache is empty.
        this._maxItems = maxItems;
    }

    private int _maxItems;

    /// <summary>
    /// Gets or sets the max number of items in this cache. If this number is lower than the current
    /// number of items already in the cache, items will be evicted until the number of items is down
    /// to match the count.
    /// </summary>
    /// <value>The max number of items for this cache.</value>
    public int MaxItems
    {
        get
        {
            return _maxItems;
        }
        set
        {
            _maxItems = value;

            // Shrinking the limit evicts from the least recently used end until the count fits;
            // with a limit of zero or less the cache ends up empty.
            while (_cache.Count > _maxItems)
            {
                this.Remove(_usedOrder.Last.Value.Key);
            }
        }
    }



    private LinkedList<LRUCacheItem<TKey, TValue>> _usedOrder;
    private FastIterationDictionary<TKey, LRUCacheItem<TKey, TValue>> _cache;

    /// <summary>
    /// Exposes the dictionary itself, so changes made through it bypass the use-order list and the
    /// size limit.
    /// </summary>
    public FastIterationDictionary<TKey, LRUCacheItem<TKey, TValue>> InnerCache
    {
        get{ return this._cache; }
    }
    /// <summary>
    /// Gets a value indicating whether the cache contains an item with the given key.
    /// </summary>
    /// <param name="key">The key to look for.</param>
    /// <returns>True if the item is in the cache, else false.</returns>
    public bool ContainsKey(TKey key)
    {
        return _cache.ContainsKey(key);
    }

    /// <summary>
    /// Gets or sets the value stored under the given key, marking it as most recently used.
    /// </summary>
    /// <param name="key">The key of the item.</param>
    public TValue this[TKey key]
    {
        get
        {
            // Return the default value if the key is missing
            if (!_cache.ContainsKey(key))
            {
                return default(TValue);
            }

            var item = _cache[key];

            // Move this item to the front of the linked list
            var listNode = item.Node;
            this._usedOrder.Remove(listNode);
            this._usedOrder.AddFirst(listNode.Value);
            // The node has to be stored again because AddFirst made a new node; keeping the old
            // one would make a later Remove fail on a node no longer in the list.
            item.Node = this._usedOrder.First;

            // Return the item
            return item.Value;
        }
        set
        {
            if (!_cache.ContainsKey(key))
            {
                // There is a new item, so create the small wrapper object.
                var newItem = new LRUCacheItem<TKey, TValue>();
                newItem.Value = value;
                newItem.Key = key;

                // Put it in the front of the linked list
                this._usedOrder.AddFirst(newItem);
                newItem.Node = this._usedOrder.First;

                // Put it in the hash table
                _cache.Add(key, newItem);
            }
            else
            {
                // Reading through the indexer moves the existing item to the front, so an
                // overwrite also counts as a use.
                var cacheValue = this[key];

                _cache[key].Value = value;
            }

            // Check for number of cache keys
            while (_cache.Count > _maxItems)
            {
                // Because the item just added or updated is at the front, it is only evicted when
                // the limit is zero or less.
                this.Remove(_usedOrder.Last.Value.Key);
            }
        }
    }

    /// <summary>
    /// Removes the item matching the given key.
    /// </summary>
    public void Remove(TKey key)
    {
        // Return if the key does not exist
        if (!_cache.ContainsKey(key))
        {
            return;
        }

        var item = _cache[key];

        _usedOrder.Remove(item.Node);
        // Both the list node and the dictionary entry are removed so the two structures keep the
        // same set of items.
        _cache.Remove(item.Key);
    }

    /// <summary>
    /// Removes all items from the cache.
    /// </summary>
    public void Clear()
    {
        this._cache.Clear();
        // The list is replaced instead of emptied, so nodes held by items that callers still
        // reference stay attached to the old list.
        this._usedOrder = new LinkedList<LRUCacheItem<TKey, TValue>>();
    }

    /// <summary>
    /// Gets the number of items in the cache.
    /// </summary>
    public int Count 
    {
        get { return this.InnerCache.Count; }
    }
}

/// <summary>
/// This class represents an instance in an LRU cache with all necessary aspects for LRU cache.
/// </summary>
internal class LRUCacheItem<TKey, TValue>
{
    public TKey Key { get; set; }
    public TValue Value { get; set; }
    /// <summary>
    /// Back-pointer to this item's node in the use-order list, so moving or removing an item does
    /// not need a linear search.
    /// </summary>
    public LinkedListNode<LRUCacheItem<TKey, TValue>> Node { get; set; }
}

namespace System.Drawing
{
    /// <summary>
    /// This attribute indicates that suffixed versions of a custom control or sprite bitmap are present in the same assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    internal class BitmapSuffixInSameAssemblyAttribute : Attribute
    { }
}
internal class AssemblyRef
{
    private const string Preview = "";

    internal const string XamDataChartAssemblyName = "Fensarix.Controls.Charts.XamDataChart.v23.1";
    internal const string XamTreemapAssemblyName = "Fensarix.Controls.Charts.XamTreemap.v23.1";
    internal const string XGridAssemblyName = "Fensarix.Controls.Grids.XGrid.v23.1";
    internal const string XamNetworkNodeAssemblyName = "Fensarix.Controls.Maps.XamNetworkNode.v23.1";
    internal const string XamOrgChartAssemblyName = "Fensarix.Controls.Maps.XamOrgChart.v23.1";
    internal const string XamDiagramAssemblyName = "Fensarix.Controls.Charts.XamDiagram.v23.1";
    internal const string XamSurfaceChartAssemblyName = "Fensarix.Controls.Charts.XamSurfaceChart3D.v23.1";
    internal const string XamBarcodeAssemblyName = "Fensarix.Controls.Barcodes.v23.1";
    internal const string XamGeographicMapAssemblyName = "Fensarix.Controls.Maps.XamGeographicMap.v23.1";
    internal const string XamGaugesAssemblyName = "Fensarix.Controls.Gauges.v23.1";
    internal const string XamSparklineAssemblyName = "Fensarix.Controls.Charts.XamSparkline.v23.1";
    internal const string XamRadialMenuAssemblyName = "Fensarix.Controls.Menus.XamRadialMenu.v23.1";
    internal const string XamZoomSliderAssemblyName = "Fensarix.Controls.Navigation.XamZoomSlider.v23.1";
    internal const string XamFinancialChartAssemblyName = "Fensarix.Controls.Charts.XamFinancialChart.v23.1";
    internal const string XamDockingManagerAssemblyName = "Fensarix.Controls.Layouts.XamDockingManager.v23.1";
    internal const string XamGanttAssemblyName = "Fensarix.Controls.Gantt.v23.1";
    internal const string XamSpreadsheetAssemblyName = "Fensarix.Controls.Grids.XamSpreadsheet.v23.1";
    internal const string XamInputsAssemblyName = "Fensarix.Controls.Inputs.v23.1";
    internal const string XamPropertyEditorAssemblyName = "Fensarix.Controls.Grids.XamPropertyEditor.v23.1";
    internal const string XamLayoutsAssemblyName = "Fensarix.Controls.Layouts.v23.1";
    internal const string XamMultiColumnComboBoxAssemblyName = "Fensarix.Controls.Grids.XamMultiColumnComboBox.v23.1";
    internal const string AssemblyName = "Fensarix.Win.DataVisualization.Shared.v23.1";
    internal const string BaseResourceName = "Infragistics.WindowsForms.WindowsForms.Strings";

    /// <summary>
    /// Fully qualified name of the design assembly; the version and public key token have to match
    /// the shipped design assembly or loading it by this name fails.
    /// </summary>
    public const string Design = "Fensarix.Win.v23.1" + ".Design" + ", " +
                                 "Version=23.1.20231.111" + ", " +
                                 "Culture=neutral, " +
                                 "PublicKeyToken=7dd5c3163f2cd0cb";

    internal const string AssemblyProduct = "Infragistics Ultimate";
    internal const string AssemblyDescriptionBase = "DataVisualization Shared Portable Library for Windows Forms";
}
