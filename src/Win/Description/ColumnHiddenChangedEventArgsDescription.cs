namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;
    using System.Windows;

    /// <summary>
    /// Describes the state of the ColumnHiddenChangedEventArgs control.
    /// </summary>
    [DontHide, DontObfuscate]
    public class ColumnHiddenChangedEventArgsDescription : Description
    {
        private DataGridColumnDescription _column;
        private bool _isHidden;

        /// <summary>
        /// Gets the type of the description.
        /// We return a special string so that we can collapse this type into typeof(ColumnHiddenChangedEventArgsDescription)
        /// </summary>
        public virtual string Type
        {
            // Must match the key used in RegisterDescriptionConstructor and Register below.
            get { return "ColumnHiddenChangedEventArgs"; }
        }

		/// <summary>
        /// Initializes a new ColumnHiddenChangedEventArgsDescription instance.
        /// </summary>
        public ColumnHiddenChangedEventArgsDescription()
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
                // The column description is stored by reference, so changes made later inside that
                // object are not recorded as dirty here.
                this.MarkDirty(nameof(Column));
            }
        }

        /// <summary>
        /// Gets or sets whether the column is hidden.
        /// </summary>
        [ClientName("isHidden")]
        public bool IsHidden
        {
            get { return this._isHidden; }
            set
            {
                this._isHidden = value;
                this.MarkDirty(nameof(IsHidden));
            }
        }
    }

    /// <summary>
    /// Provides description metadata for ColumnHiddenChangedEventArgs
    /// </summary>
    public class ColumnHiddenChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Returning early when the context already holds this metadata keeps mutual
            // registrations from recursing without end.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // Marking seen before registering the column metadata means that a registration coming
            // back to this type stops at the check above.
            context.MarkSeen(_metadata);
            DataGridColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// The column metadata is registered from EnsureMetadata, so
			// "ExportedType:DataGridColumn" resolves without any separate call from the caller.
			metadata["Column"] = "ExportedType:DataGridColumn";
            metadata["IsHidden"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnHiddenChangedEventArgs", () => new ColumnHiddenChangedEventArgsDescription());
            context.Register("ColumnHiddenChangedEventArgs", _metadata);
        }
    }
}
