/*
 * Holds two data references for a grid, DataRef and FilteredDataRef, and reports the name
 * WebGridDataBindable, which is used as its registration key.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridDataBindableDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "WebGridDataBindable";
            }
        }

        private string _dataRef;
        [ClientName("dataRef")]
        public string DataRef
        {
            get
            {
                return _dataRef;
            }
            set
            {
                _dataRef = value;
                // Each setter stores the value first and then calls MarkDirty with the property
                // name, even when the new value equals the old one.
                MarkDirty("DataRef");
            }
        }
        private string _filteredDataRef;
        [ClientName("filteredDataRef")]
        public string FilteredDataRef
        {
            get
            {
                return _filteredDataRef;
            }
            set
            {
                _filteredDataRef = value;
                MarkDirty("FilteredDataRef");
            }
        }

    }
}
