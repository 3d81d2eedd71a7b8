/*
 * Defines the abstract base description for category axes and the metadata that each category axis
 * copies into its own map. FillMetadata starts from AxisDescriptionMetadata.FillMetadata, adds the
 * category-axis keys, and applies RegisterOtherMetadata last, so entries written there win.
 * Because the description is abstract, Register files only the metadata under "CategoryAxisBase"
 * and no factory.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public  abstract class CategoryAxisBaseDescription : AxisDescription
    {
        /// <summary>
        /// Holds a reference string naming the data source, not the data itself.
        /// </summary>
        private string _dataSourceRef;
        /// <summary>
        /// Stored as an int to match the "Number:int" metadata entry; defaults to 0.
        /// </summary>
        private int _itemsCount;
        private double _gap;
        private double _maximumGap;
        private double _minimumGapSize;
        private double _overlap;
        private bool _useClusteringMode;
        private string _ItemsCountChange;

        /// <summary>
        /// Derived descriptions override this with their own names, as CategoryAngleAxisDescription
        /// does.
        /// </summary>
        public override string Type { get { return "CategoryAxisBase"; } }

        public CategoryAxisBaseDescription()
        {        
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("dataSourceRef")]
        public string DataSourceRef 
        { 
            get { return _dataSourceRef; }
            set { _dataSourceRef = value; MarkDirty("DataSourceRef"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemsCount")]
        public int ItemsCount 
        { 
            get { return _itemsCount; }
            set { _itemsCount = value; MarkDirty("ItemsCount"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("gap")]
        public double Gap 
        { 
            get { return _gap; }
            set { _gap = value; MarkDirty("Gap"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("maximumGap")]
        public double MaximumGap 
        { 
            get { return _maximumGap; }
            set { _maximumGap = value; MarkDirty("MaximumGap"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("minimumGapSize")]
        public double MinimumGapSize 
        { 
            get { return _minimumGapSize; }
            set { _minimumGapSize = value; MarkDirty("MinimumGapSize"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("overlap")]
        public double Overlap 
        { 
            get { return _overlap; }
            set { _overlap = value; MarkDirty("Overlap"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("useClusteringMode")]
        public bool UseClusteringMode 
        { 
            get { return _useClusteringMode; }
            set { _useClusteringMode = value; MarkDirty("UseClusteringMode"); }
        }
        /// <summary>
        /// Event reference string for item-count changes, marked NativePropertyAttribute like the
        /// other "ChangeRef" properties.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute][Infragistics.Portable.Runtime.ClientNameAttribute("itemsCountChangeRef")]
        public string ItemsCountChangeRef
        {
            get { return _ItemsCountChange; }
            set { _ItemsCountChange = value; MarkDirty("ItemsCountChangeRef"); }
        }
    }

    public  class CategoryAxisBaseDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        /// <summary>
        /// Runs at the end of FillMetadata, so its DataSourceRef value replaces the earlier one.
        /// The stored entry ends as "(w:ItemsSource,xam:ItemsSource)DataRef:String", both here and
        /// in every derived map that calls this FillMetadata, such as the angle axis map.
        /// </summary>
        private static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource)DataRef:String";
        }

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Returns early for a context that has already seen this map; Register then still
            // calls context.Register.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Axis entries go in first, so the category-axis keys written after them take
            // precedence on any shared key.
            AxisDescriptionMetadata.FillMetadata(metadata);
            // Replaced later by RegisterOtherMetadata, so this value does not survive in the
            // finished map.
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["ItemsCount"] = "Number:int";
            metadata["Gap"] = "Number:double";
            metadata["MaximumGap"] = "Number:double";
            metadata["MinimumGapSize"] = "Number:double";
            metadata["Overlap"] = "Number:double";
            metadata["UseClusteringMode"] = "Boolean";
            metadata["ItemsCountChangeRef"] = "EventRef::itemsCountChange";
            // Must stay last for its DataSourceRef entry to take effect.
            RegisterOtherMetadata(metadata);
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			// There is no RegisterDescriptionConstructor call because the type is abstract. The
			// context receives the map but cannot create a "CategoryAxisBase" description by name.
			context.Register("CategoryAxisBase", _metadata);
        }
    }
    
}
