/*
 * Describes a page change as a page number and a data reference string, which the client sees as
 * "page" and "dataRef".
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class PageChangedEventArgsDescription : Description
    {
        private int _page;
        private string _dataRef;
    
        public virtual string Type
        {
            get
            {
                return "PageChangedEventArgs";
            }
        }

        [ClientName("page")]
        public int Page
        {
            get
            {
                return _page;
            }
		    set
		    {
			    // Any int is stored, including zero or negative values; the setter only records
			    // the value and marks "Page" dirty.
			    _page = value;
                MarkDirty("Page");
		    }
        }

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
                MarkDirty("DataRef");
		    }
        }
    }
}
