/*
 * Describes the DataGridCellEventArgs type, a Description with four properties: cell info, grid,
 * mouse button as a string and a double-click flag. Each setter stores the value and calls
 * MarkDirty with the property name. The metadata class builds its table once and registers
 * CellInfo and DataGrid metadata unless the context already has this table. It then registers a
 * constructor and the table under DataGridCellEventArgs.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class DataGridCellEventArgsDescription : Description
    {
        private CellInfoDescription _cellInfo;
        private DataGridDescription _grid;
        private string _button;
        private bool _isDoubleClick;

        /// <summary>
        /// Returns the same name that the metadata class uses as its registration key.
        /// </summary>
        public virtual string Type
        {
            get { return "DataGridCellEventArgs"; }
        }

        [ClientName("cellInfo")]
        public CellInfoDescription CellInfo
        {
            get
            {
                return this._cellInfo;
            }
            set
            {
                this._cellInfo = value;
                this.MarkDirty("CellInfo");
            }
        }
        [ClientName("grid")]
        public DataGridDescription Grid
        {
            get
            {
                return this._grid;
            }
            set
            {
                this._grid = value;
                this.MarkDirty("Grid");
            }
        }
        /// <summary>
        /// Held as a plain string, while the metadata types it as MouseButton and lists its names
        /// under Button@names.
        /// </summary>
        [ClientName("button")]
        public string Button
        {
            get
            {
                return this._button;
            }
            set
            {
                this._button = value;
                this.MarkDirty("Button");
            }
        }
        [ClientName("isDoubleClick")]
        public bool IsDoubleClick
        {
            get
            {
                return this._isDoubleClick;
            }
            set
            {
                this._isDoubleClick = value;
                this.MarkDirty("IsDoubleClick");
            }
        }
    }
    public class DataGridCellEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // If the context already has this table, the dependent metadata is not registered
            // again, but Register still goes on to register the constructor and table.
            if (context.HasMetadata(_metadata))
                return;

            // Marked before the CellInfo and DataGrid metadata are registered, so if their
            // registration comes back to this type with the same context, HasMetadata can end it
            // there.
            context.MarkSeen(_metadata);
                        Infragistics.Win.Description.CellInfoDescriptionMetadata.Register(context);
                        Infragistics.Win.Description.DataGridDescriptionMetadata.Register(context);

        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Each value is a descriptor string; for Button, the @names entry beside it holds
            // semicolon-separated names for the MouseButton values.
            metadata["CellInfo"] = "ExportedType:CellModel";
            metadata["Grid"] = "ExportedType:Grid";
            metadata["Button"] = "ExportedType:string:MouseButton";
            metadata["Button@names"] = "Left;Middle;Right;Unkown";
            metadata["IsDoubleClick"] = "Boolean";

        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DataGridCellEventArgs", () => new DataGridCellEventArgsDescription());

            context.Register("DataGridCellEventArgs", _metadata);
        }
    }
}
