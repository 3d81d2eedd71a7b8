using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides descriptions and build support for TextHeaderCellModel.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class TextHeaderCellInfoDescription : TextCellInfoDescription
	{
        private bool _isColumnOptionsEnabled;
        private string _sortIndicatorStyle;
        private string _columnOptionsIconAlignment;
        private string _columnOptionsIconColor;
        private string _columnOptionsIconBehavior;
        
        /// <summary>
        /// Gets the type that the description is for.
        /// </summary>
        public override string Type
        {
            get
            {
                // This type derives from TextCellInfo, so it keeps TextValue and adds the header
                // options below.
                return "TextHeaderCellInfo";
            }
        }
        
        /// <summary> 
        /// Gets or sets whether the column options associated with this header (if any) are enabled.
        /// </summary>
        [ClientName("isColumnOptionsEnabled")]
        public bool IsColumnOptionsEnabled
        {
            get
            {
                return _isColumnOptionsEnabled;
            }

            set
            {
                _isColumnOptionsEnabled = value;
                // A bool defaults to false, so an unset value and an explicit false look the same
                // unless the dirty flag is checked.
                MarkDirty("IsColumnOptionsEnabled");
            }
        }

        /// <summary> 
        /// Gets or sets the style of sort indicator that will be displayed in this header.
        /// </summary>
        [ClientName("sortIndicatorStyle")]
        public string SortIndicatorStyle
        {
            get
            {
                return _sortIndicatorStyle;
            }

            set
            {
                _sortIndicatorStyle = value;
                MarkDirty("SortIndicatorStyle");
            }
        }

        /// <summary> 
        /// Gets or sets the column options icon alignment.
        /// </summary>
        [ClientName("columnOptionsIconAlignment")]
        public string ColumnOptionsIconAlignment
        {
            get
            {
                return _columnOptionsIconAlignment;
            }

            set
            {
                _columnOptionsIconAlignment = value;
                MarkDirty("ColumnOptionsIconAlignment");
            }
        }

        /// <summary>
        /// Gets or sets the color of the column options icon.
        /// </summary>
        [ClientName("columnOptionsIconColor")]
        public string ColumnOptionsIconColor
        {
            get
            {
                return _columnOptionsIconColor;
            }

            set
            {
                _columnOptionsIconColor = value;
                // The color is kept as a string here but is described as Brush in the metadata.
                MarkDirty("ColumnOptionsIconColor");
            }
        }

        /// <summary>
        /// Unlike its siblings this property has no summary; its allowed values are listed in the
        /// metadata as Unset, AlwaysVisible, AppearOnHover and AppearOnHoverAnimate.
        /// </summary>
        [ClientName("columnOptionsIconBehavior")]
        public string ColumnOptionsIconBehavior
        {
            get
            {
                return _columnOptionsIconBehavior;
            }

            set
            {
                _columnOptionsIconBehavior = value;
                MarkDirty("ColumnOptionsIconBehavior");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "TextHeaderCellModel";
    }
}
