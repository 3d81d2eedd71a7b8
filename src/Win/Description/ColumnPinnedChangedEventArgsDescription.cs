namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;
    using System.Windows;

    /// <summary>
    /// Describes the state of the ColumnPinnedChangedEventArgs control.
    /// </summary>
    [DontHide, DontObfuscate]
    public class ColumnPinnedChangedEventArgsDescription : Description
    {
        private DataGridColumnDescription _column;
        private string _pinned;

        /// <summary>
        /// Gets the type of the description.
        /// We return a special string so that we can collapse this type into typeof(ColumnPinnedChangedEventArgsDescription)
        /// </summary>
        public virtual string Type
        {
            get { return "ColumnPinnedChangedEventArgs"; }
        }

		/// <summary>
        /// Initializes a new ColumnPinnedChangedEventArgsDescription instance.
        /// </summary>
        public ColumnPinnedChangedEventArgsDescription()
        {
        }

        /// <summary>
        /// Gets or sets the column.
        /// </summary>
        [ClientName("column")]
        public DataGridColumnDescription Column
        {
            get { return this._column; }
            set
            {
                this._column = value;
                this.MarkDirty(nameof(Column));
            }
        }

        /// <summary>
        /// Gets or sets the pinned.
        /// </summary>
        [ClientName("pinned")]
        public string Pinned
        {
            get { return this._pinned; }
            set
            {
                this._pinned = value;
                this.MarkDirty(nameof(Pinned));
            }
        }
    }

    /// <summary>
    /// Provides description metadata for ColumnPinnedChangedEventArgs
    /// </summary>
    public class ColumnPinnedChangedEventArgsDescriptionMetadata
    {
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
            // Registering the column metadata only after MarkSeen lets a column description that
            // refers back to this type stop registering instead of looping.
            DataGridColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["Column"] = "ExportedType:DataGridColumn";
            // The exported type "PinnedPositions" names the enum the value is converted to when
            // the grid is rebuilt.
            metadata["Pinned"] = "ExportedType:string:PinnedPositions";
            metadata["Pinned@names"] = "None;Left;Right";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnPinnedChangedEventArgs", () => new ColumnPinnedChangedEventArgsDescription());
            context.Register("ColumnPinnedChangedEventArgs", _metadata);
        }
    }
}
