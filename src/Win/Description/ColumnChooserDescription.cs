/*
 * Stores the settings of a column chooser: a reference to its target grid, a title with its own
 * font and colour, filter placeholder text, theme, density and background. Each setter writes its
 * field and passes the property's C# name to MarkDirty, the same string
 * ColumnChooserDescriptionMetadata uses as its key. Type returns the "ColumnChooser" key under
 * which that class registers the constructor.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class ColumnChooserDescription : Description
    {
        /// <summary>
        /// A reference string to the grid, typed DataRef::object in the metadata and mapped to
        /// TargetGrid on the w and wf targets only.
        /// </summary>
        private String _targetGridRef;
        
        [ClientName("targetGridRef")]
        public String TargetGridRef
        {
            get
            { 
                return this._targetGridRef; 
            }
            set
            { 
                this._targetGridRef = value;
                this.MarkDirty("TargetGridRef");
            }
        }
        
        /// <summary>
        /// Has no setter. "ColumnChooser" must match the registration key in
        /// ColumnChooserDescriptionMetadata.
        /// </summary>
        public virtual String Type
        {
            get
            { 
                return "ColumnChooser";
            }
        }
        
        /// <summary>
        /// Plain text, set independently of the four Title font properties and TitleColor.
        /// </summary>
        private String _title;
        
        [ClientName("title")]
        public String Title
        {
            get
            { 
                return this._title; 
            }
            set
            { 
                this._title = value;
                this.MarkDirty("Title");
            }
        }
        
        private String _titleFontFamily;
        
        /// <summary>
        /// The four Title font properties are marked NativeProperty, and their web entries all feed
        /// titleStyle through a transform.
        /// </summary>
        [NativeProperty]
        [ClientName("titleFontFamily")]
        public String TitleFontFamily
        {
            get
            { 
                return this._titleFontFamily; 
            }
            set
            { 
                this._titleFontFamily = value;
                this.MarkDirty("TitleFontFamily");
            }
        }
        
        /// <summary>
        /// A Double that reads 0.0 until set, with no bound. On web it reaches titleStyle through
        /// FontSizeTransform.
        /// </summary>
        private Double _titleFontSize;
        
        [NativeProperty]
        [ClientName("titleFontSize")]
        public Double TitleFontSize
        {
            get
            { 
                return this._titleFontSize; 
            }
            set
            { 
                this._titleFontSize = value;
                this.MarkDirty("TitleFontSize");
            }
        }
        
        private String _titleFontStyle;
        
        [NativeProperty]
        [ClientName("titleFontStyle")]
        public String TitleFontStyle
        {
            get
            { 
                return this._titleFontStyle; 
            }
            set
            { 
                this._titleFontStyle = value;
                this.MarkDirty("TitleFontStyle");
            }
        }
        
        private String _titleFontWeight;
        
        [NativeProperty]
        [ClientName("titleFontWeight")]
        public String TitleFontWeight
        {
            get
            { 
                return this._titleFontWeight; 
            }
            set
            { 
                this._titleFontWeight = value;
                this.MarkDirty("TitleFontWeight");
            }
        }
        
        /// <summary>
        /// A string here, typed Brush in the metadata.
        /// </summary>
        private String _titleColor;
        
        [ClientName("titleColor")]
        public String TitleColor
        {
            get
            { 
                return this._titleColor; 
            }
            set
            { 
                this._titleColor = value;
                this.MarkDirty("TitleColor");
            }
        }
        
        /// <summary>
        /// Has the same metadata type and client name as
        /// CheckboxListDescription.FilterPlaceholderText, but is a separate field.
        /// </summary>
        private String _filterPlaceholderText;
        
        [ClientName("filterPlaceholderText")]
        public String FilterPlaceholderText
        {
            get
            { 
                return this._filterPlaceholderText; 
            }
            set
            { 
                this._filterPlaceholderText = value;
                this.MarkDirty("FilterPlaceholderText");
            }
        }
        
        /// <summary>
        /// Uses the same BaseControlTheme name list as the checkbox list, and any string is
        /// accepted.
        /// </summary>
        private String _baseTheme;
        
        [ClientName("baseTheme")]
        public String BaseTheme
        {
            get
            { 
                return this._baseTheme; 
            }
            set
            { 
                this._baseTheme = value;
                this.MarkDirty("BaseTheme");
            }
        }
        
        /// <summary>
        /// The metadata names are Auto, Comfortable, Cosy and Compact, and the setter does not
        /// check against them.
        /// </summary>
        private String _density;
        
        [ClientName("density")]
        public String Density
        {
            get
            { 
                return this._density; 
            }
            set
            { 
                this._density = value;
                this.MarkDirty("Density");
            }
        }
        
        /// <summary>
        /// Brush in the metadata but a string here. Empty or null strings are stored as given.
        /// </summary>
        private String _backgroundColor;
        
        [ClientName("backgroundColor")]
        public String BackgroundColor
        {
            get
            { 
                return this._backgroundColor; 
            }
            set
            { 
                this._backgroundColor = value;
                this.MarkDirty("BackgroundColor");
            }
        }
        
    }
}
