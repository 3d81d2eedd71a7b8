/*
 * Holds an item legend's settings as strings, on top of the shared legend base settings. Each
 * setter stores the new value and then calls MarkDirty with the property's own name, which is the
 * same string used as its key in ItemLegendDescriptionMetadata. Type returns "ItemLegend", which
 * matches the key that metadata class uses to register this type's constructor and map.
 */
using System;

namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;


    using Infragistics.Win.Description;


    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class ItemLegendDescription : LegendBaseDescription
    {
        #region Members

        private string _width;
        private string _height;
        private string _orientation;
        private string _textColor;
        private string _textStyle;


        #endregion // Members
        #region Properties




        public string Width
        {
            get
            {
                return _width;
            }
            set
            {
        		_width = value;
                // MarkDirty runs even when the new value equals the old one, because the setter
                // makes no comparison.
                MarkDirty("Width");
            }
        }



        public string Height
        {
            get
            {
                return _height;
            }
            set
            {
        		_height = value;
                MarkDirty("Height");
            }
        }




        /// <summary>
        /// Overrides the base "LegendBase" value, so code that reads Type through a
        /// LegendBaseDescription reference gets this key.
        /// </summary>
        public override string Type
        {
            get
            {
                return "ItemLegend";
            }
        }


		#endregion //Properties

        /// <summary>
        /// Metadata lists Horizontal and Vertical as the allowed names, but the setter stores any
        /// string, including null, unchanged.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("orientation")]
        public string Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
        		_orientation = value;
                MarkDirty("Orientation");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("textColor")]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
        		_textColor = value;
                MarkDirty("TextColor");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("textStyle")]
        public string TextStyle
        {
            get
            {
                return _textStyle;
            }
            set
            {
        		_textStyle = value;
                MarkDirty("TextStyle");
            }
        }
	}
}
