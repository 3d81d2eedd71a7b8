/*
 * Describes the arguments of an active-cell change as a new and an old cell position, each a
 * GridCellPositionDescription held by reference. The metadata class records both as the exported
 * GridCellPosition type. The first time a context has not yet seen its dictionary, it registers
 * the GridCellPosition metadata as well, so the nested type is described alongside this one.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public  class GridActiveCellChangedEventArgsDescription : global::Infragistics.Win.Description.Description
    {
        public GridActiveCellChangedEventArgsDescription()
        {
        }

        /// <summary>
        /// Either position may be null; the setter stores whatever reference it gets and still
        /// calls MarkDirty.
        /// </summary>
        private global::Infragistics.Win.Description.GridCellPositionDescription _newActiveCell;
        [Infragistics.Portable.Runtime.ClientNameAttribute("newActiveCell")]
        public global::Infragistics.Win.Description.GridCellPositionDescription NewActiveCell {
            get {
                return this._newActiveCell;
            }
            set {
                this._newActiveCell = value;
                this.MarkDirty("NewActiveCell");
            }
        }

        private global::Infragistics.Win.Description.GridCellPositionDescription _oldActiveCell;
        [Infragistics.Portable.Runtime.ClientNameAttribute("oldActiveCell")]
        public global::Infragistics.Win.Description.GridCellPositionDescription OldActiveCell {
            get {
                return this._oldActiveCell;
            }
            set {
                this._oldActiveCell = value;
                this.MarkDirty("OldActiveCell");
            }
        }

        public virtual string Type { get { return "GridActiveCellChangedEventArgs"; } }
    }

    public  class GridActiveCellChangedEventArgsDescriptionMetadata
    {
        static GridActiveCellChangedEventArgsDescriptionMetadata()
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
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            // Runs only on the path where HasMetadata was false, and only after MarkSeen; a repeat
            // call for the same context skips both, while Register below still runs each time.
            global::Infragistics.Win.Description.GridCellPositionDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The ExportedType suffix is the same name GridCellPositionDescriptionMetadata
            // registers, which links these entries to the nested description.
            metadata["NewActiveCell"] = "ExportedType:GridCellPosition";
            metadata["OldActiveCell"] = "ExportedType:GridCellPosition";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridActiveCellChangedEventArgs", () => new global::Infragistics.Win.Description.GridActiveCellChangedEventArgsDescription());
            context.Register("GridActiveCellChangedEventArgs", _metadata);
        }
    }
}
