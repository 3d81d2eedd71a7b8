/*
 * Holds the settings of a comparison operator selector as plain fields: the selected value, a
 * custom filter ID and index, a data type, a maximum height, two colors, and four string Ref
 * properties marked NativeProperty. Each setter stores its value and then calls MarkDirty with the
 * C# property name, without validating or comparing against the old value. The class is concrete,
 * and its empty constructor leaves every field at its C# default.
 */
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
        public class DataGridComparisonOperatorSelectorDescription : Description
    {
        /// <summary>
        /// Virtual, so a subclass can return a different tag. This class always returns the fixed
        /// string.
        /// </summary>
        public virtual string Type { get { return "DataGridComparisonOperatorSelector"; } }
        public DataGridComparisonOperatorSelectorDescription()  
        {
        }
    
        string _value;
        [ClientName("value")]
        public string Value
        {
            get
            {
                 return _value ;
                }
            set
            { 
                _value = value;
                MarkDirty("Value");
            }
        }

        /// <summary>
        /// CustomFilterID and CustomFilterIndex are separate fields, and setting one does not
        /// update the other.
        /// </summary>
        string _customFilterID;
        [ClientName("customFilterID")]
        public string CustomFilterID
        {
            get
            {
                 return _customFilterID ;
                }
            set
            { 
                _customFilterID = value;
                MarkDirty("CustomFilterID");
            }
        }

        /// <summary>
        /// Reads 0 both before any set and after setting 0, so the value alone cannot tell the two
        /// cases apart. There is no range check, so -1 is stored as is.
        /// </summary>
        int _customFilterIndex;
        [ClientName("customFilterIndex")]
        public int CustomFilterIndex
        {
            get
            {
                 return _customFilterIndex ;
                }
            set
            { 
                _customFilterIndex = value;
                MarkDirty("CustomFilterIndex");
            }
        }

        string _dataType;
        [ClientName("dataType")]
        public string DataType
        {
            get
            {
                 return _dataType ;
                }
            set
            { 
                _dataType = value;
                MarkDirty("DataType");
            }
        }

        /// <summary>
        /// A plain int with no bound, 0 until set.
        /// </summary>
        int _maxHeight;
        [ClientName("maxHeight")]
        public int MaxHeight
        {
            get
            {
                 return _maxHeight ;
                }
            set
            { 
                _maxHeight = value;
                MarkDirty("MaxHeight");
            }
        }

        string _textColor;
        [ClientName("textColor")]
        public string TextColor
        {
            get
            {
                 return _textColor ;
                }
            set
            { 
                _textColor = value;
                MarkDirty("TextColor");
            }
        }

        string _background;
        [ClientName("background")]
        public string Background
        {
            get
            {
                 return _background ;
                }
            set
            { 
                _background = value;
                MarkDirty("Background");
            }
        }

        /// <summary>
        /// Each Ref property's backing field drops the Ref suffix, while MarkDirty receives the
        /// full name, for example "ValueChangedRef". All four are independent strings, null until
        /// set.
        /// </summary>
        string _valueChanged;
         [NativeProperty()]
        [ClientName("valueChangedRef")]
        public string ValueChangedRef
        {
            get
            {
                return  _valueChanged;
            }
            set
            {
                _valueChanged = value;
                MarkDirty("ValueChangedRef");
            }
        }

        string _opening;
         [NativeProperty()]
        [ClientName("openingRef")]
        public string OpeningRef
        {
            get
            {
                return  _opening;
            }
            set
            {
                _opening = value;
                MarkDirty("OpeningRef");
            }
        }

        string _opened;
         [NativeProperty()]
        [ClientName("openedRef")]
        public string OpenedRef
        {
            get
            {
                return  _opened;
            }
            set
            {
                _opened = value;
                MarkDirty("OpenedRef");
            }
        }

        string _closing;
         [NativeProperty()]
        [ClientName("closingRef")]
        public string ClosingRef
        {
            get
            {
                return  _closing;
            }
            set
            {
                _closing = value;
                MarkDirty("ClosingRef");
            }
        }

    }
}
