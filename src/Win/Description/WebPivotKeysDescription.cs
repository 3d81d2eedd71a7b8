/*
 * Describes pivot keys as six string properties, each stored in its own field. Each setter then
 * calls MarkDirty with the property's name, which is also that property's key in
 * WebPivotKeysDescriptionMetadata.
 */
using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides a description of a <see cref="WebPivotKeys"/>.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPivotKeysDescription : Description
    {
        private string _children;
        private string _records;
        private string _aggregations;
        private string _level;
        private string _columnDimensionSeparator;
        private string _rowDimensionSeparator;

        /// <summary>
        /// Returns a string indicating the specific type of <see cref="Description"/> instance in value-semantic form.
        /// </summary>
        public virtual string Type
        {
            // The same string WebPivotKeysDescriptionMetadata uses as the key when it registers
            // this class's constructor and metadata.
            get { return "WebPivotKeys"; }
        }

        /// <summary>
        /// ClientName pairs each property with a camelCase name, while MarkDirty below receives the
        /// PascalCase property name.
        /// </summary>
        [ClientName("children")]
        public string Children
        {
            get { return _children; }
            set
            {
                // The field is assigned before MarkDirty is called, so the new value can already
                // be read when MarkDirty runs.
                _children = value;
                MarkDirty("Children");
            }
        }

        [ClientName("records")]
        public string Records
        {
            get { return _records; }
            set
            {
                _records = value;
                MarkDirty("Records");
            }
        }

        [ClientName("aggregations")]
        public string Aggregations
        {
            get { return _aggregations; }
            set
            {
                _aggregations = value;
                MarkDirty("Aggregations");
            }
        }

        /// <summary>
        /// Level is a string here, whereas WebPivotGridRecordDescription declares its Level as a
        /// double.
        /// </summary>
        [ClientName("level")]
        public string Level
        {
            get { return _level; }
            set
            {
                _level = value;
                MarkDirty("Level");
            }
        }

        [ClientName("columnDimensionSeparator")]
        public string ColumnDimensionSeparator
        {
            get { return _columnDimensionSeparator; }
            set
            {
                _columnDimensionSeparator = value;
                MarkDirty("ColumnDimensionSeparator");
            }
        }

        [ClientName("rowDimensionSeparator")]
        public string RowDimensionSeparator
        {
            get { return _rowDimensionSeparator; }
            set
            {
                _rowDimensionSeparator = value;
                MarkDirty("RowDimensionSeparator");
            }
        }

        /// <summary>
        /// The alias equals PivotKeys, the __qualifiedNameTS value set in
        /// WebPivotKeysDescriptionMetadata.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "PivotKeys";
    }
}
