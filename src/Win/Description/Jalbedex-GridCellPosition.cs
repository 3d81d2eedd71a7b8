/*
 * Describes a grid cell position by row index and column unique key, with a metadata class and a
 * module whose Register simply forwards to it. The metadata class fills a two-entry dictionary
 * once and registers a factory and that dictionary under GridCellPosition. It registers no nested
 * types, since both properties are simple values.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public  class GridCellPositionDescription : global::Infragistics.Win.Description.Description
    {
        public GridCellPositionDescription()
        {
        }

        /// <summary>
        /// RowIndex starts at 0 and ColumnUniqueKey at null; neither setter validates its value.
        /// </summary>
        private int _rowIndex;
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowIndex")]
        public int RowIndex {
            get {
                return this._rowIndex;
            }
            set {
                this._rowIndex = value;
                this.MarkDirty("RowIndex");
            }
        }

        private string _columnUniqueKey;
        [Infragistics.Portable.Runtime.ClientNameAttribute("columnUniqueKey")]
        public string ColumnUniqueKey {
            get {
                return this._columnUniqueKey;
            }
            set {
                this._columnUniqueKey = value;
                this.MarkDirty("ColumnUniqueKey");
            }
        }

		/// <summary>
		/// The alias holds the same string as Type and as the name the metadata class registers.
		/// </summary>
		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		private static string __marshalByValueAlias = "GridCellPosition";

        public virtual string Type { get { return "GridCellPosition"; } }
    }

    public  class GridCellPositionDescriptionMetadata
    {
        static GridCellPositionDescriptionMetadata()
        {
        }
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A second pass for the same context returns here, but Register still repeats both of
            // its context calls.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["RowIndex"] = "Number:int";
            metadata["ColumnUniqueKey"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridCellPosition", () => new global::Infragistics.Win.Description.GridCellPositionDescription());
            context.Register("GridCellPosition", _metadata);
        }
    }

    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public  class GridCellPositionDescriptionModule
    {
        /// <summary>
        /// Entry point for this type alone: calling it is the same as calling
        /// GridCellPositionDescriptionMetadata.Register directly, early return included.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            global::Infragistics.Win.Description.GridCellPositionDescriptionMetadata.Register(context);
        }
    }
}
