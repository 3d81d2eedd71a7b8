namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;
    using System.Windows;

    /// <summary>
    /// Describes the state of the ComboBoxColumn control.
    /// </summary>
    [DontHide, DontObfuscate]
    public class ComboBoxColumnDescription : DataGridColumnDescription
    {
        /// <summary>
        /// DataSourceRef and DataSource are independent; setting one never clears the other, so
        /// both may be dirty at once.
        /// </summary>
        private string _dataSourceRef;
        private BaseDataSourceDescription _dataSource;
        private string _textField;
        private string _valueField;

        /// <summary>
        /// Gets the type of the description.
        /// We return a special string so that we can collapse this type into typeof(ComboBoxColumnDescription)
        /// </summary>
        public override string Type
        {
            // Overrides the column base Type; the key must match the constructor registered for
            // "ComboBoxColumn".
            get { return "ComboBoxColumn"; }
        }

		/// <summary>
        /// Initializes a new ComboBoxColumnDescription instance.
        /// </summary>
        public ComboBoxColumnDescription()
        {
        }

        /// <summary>
        /// Get or sets a reference to a data source that will provide the data for this column.
        /// The reference specified may refer to either: an IList, a BaseDataSource or the name of
        /// a DataSourceDescription that is referenced within the root description document.
        /// </summary>
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get { return this._dataSourceRef; }
            set
            {
                // The reference is kept as text and resolved elsewhere against an IList, a
                // BaseDataSource or a named description.
                this._dataSourceRef = value;
                this.MarkDirty(nameof(DataSourceRef));
            }
        }

        /// <summary>
        /// Gets or sets the data source of the combo boxes.
        /// </summary>
        [ClientName("dataSource")]
        public BaseDataSourceDescription DataSource
        {
            get { return this._dataSource; }
            set
            {
                this._dataSource = value;
                this.MarkDirty(nameof(DataSource));
            }
        }

        /// <summary>
        /// Gets or sets the name of the field in the data source that should be displayed in the combo boxes.
        /// </summary>
        [ClientName("textField")]
        public string TextField
        {
            get { return this._textField; }
            set
            {
                this._textField = value;
                this.MarkDirty(nameof(TextField));
            }
        }

        /// <summary>
        /// Gets or sets the name of the field in the data source that should be used for "value" of the combo boxes.
        /// </summary>
        [ClientName("valueField")]
        public string ValueField
        {
            get { return this._valueField; }
            set
            {
                this._valueField = value;
                this.MarkDirty(nameof(ValueField));
            }
        }

        /// <summary>
        /// The field name is __canMarshalByValue, unlike __marshalByValue in the summary class; the
        /// lookup by name has to use this spelling.
        /// </summary>
        [DontObfuscate]
        private static bool __canMarshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ComboBoxColumn";
    }
}
