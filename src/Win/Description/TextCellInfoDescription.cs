using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides descriptions and build support for TextCellModel.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class TextCellInfoDescription : CellInfoDescription
	{
        private string _textValue;
        
        /// <summary>
        /// Gets the type that the description is for.
        /// </summary>
        public override string Type
        {
            // This must match the "TextCellInfo" key used for the constructor and metadata
            // registration, not the TextCellModel alias.
            get
            {
                return "TextCellInfo";
            }
        }
        
        /// <summary> 
        /// Gets or sets the value of TextValue.
        /// </summary>
        [ClientName("textValue")]
        public string TextValue
        {
            get
            {
                return _textValue;
            }

            set
            {
                _textValue = value;
                // Every setter flags its property by the same name used as the metadata key;
                // renaming one without the other breaks change tracking.
                MarkDirty("TextValue");
            }
        }

        /// <summary>
        /// This field and the alias beside it are static and are read by name, so keep these names
        /// as they stand.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "TextCellModel";
    }
}
