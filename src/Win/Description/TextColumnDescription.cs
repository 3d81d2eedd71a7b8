using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides descriptions and build support for TextColumnModel.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class TextColumnDescription : DataGridColumnDescription
	{
        private string _editorType;
        private string _editorDataSourceRef;
        private BaseDataSourceDescription _editorDataSource;
        private string _editorTextField;
        private string _editorValueField;
        
        /// <summary>
        /// Gets the type that the description is for.
        /// </summary>
        public override string Type
        {
            get
            {
                // This is the key used to register the constructor; it matches the marshal alias
                // "TextColumn" below.
                return "TextColumn";
            }
        }
        
        /// <summary> 
        /// Filter/header-row/summaries-row editor used by the column.
        /// </summary>
        [ClientName("editorType")]
        public string EditorType
        {
            get
            {
                return _editorType;
            }

            set
            {
                _editorType = value;
                // The string passed to MarkDirty must equal the metadata key "EditorType" so that
                // the change maps to its described type.
                MarkDirty("EditorType");
            }
        }

        /// <summary> 
        /// List items for filter editor
        /// </summary>
        [ClientName("editorDataSourceRef")]
        public string EditorDataSourceRef
        {
            get
            {
                return _editorDataSourceRef;
            }

            set
            {
                _editorDataSourceRef = value;
                // The reference and the data source object below are separate properties with
                // their own dirty flags; setting one leaves the other unchanged.
                MarkDirty("EditorDataSourceRef");
            }
        }

        /// <summary> 
        /// List items for filter editor.
        /// </summary>
        [ClientName("editorDataSource")]
        public BaseDataSourceDescription EditorDataSource
        {
            get
            {
                return _editorDataSource;
            }

            set
            {
                _editorDataSource = value;
                // Only the reference is stored; a change made inside the assigned data source does
                // not mark this property dirty.
                MarkDirty("EditorDataSource");
            }
        }

        /// <summary> 
        /// Gets or sets a property to use for text representation.
        /// </summary>
        [ClientName("editorTextField")]
        public string EditorTextField
        {
            get
            {
                return _editorTextField;
            }

            set
            {
                _editorTextField = value;
                MarkDirty("EditorTextField");
            }
        }

        /// <summary> 
        /// Gets or sets a property to use for value representation;
        /// </summary>
        [ClientName("editorValueField")]
        public string EditorValueField
        {
            get
            {
                return _editorValueField;
            }

            set
            {
                _editorValueField = value;
                MarkDirty("EditorValueField");
            }
        }

        /// <summary>
        /// This field is named __canMarshalByValue, while the cell descriptions use
        /// __marshalByValue; leave each name as it stands.
        /// </summary>
        [DontObfuscate]
        private static bool __canMarshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "TextColumn";
    }
}
