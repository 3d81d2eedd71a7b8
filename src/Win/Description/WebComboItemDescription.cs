/*
 * Describes one combo item through an index and three flags; each setter stores the value and
 * passes the property name to MarkDirty.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;


namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebComboItemDescription : Description {
        /// <summary>
        /// The index is a double, matching the Number:double metadata entry, so a position such as
        /// 3 is held as 3.0; the flags start false.
        /// </summary>
        private double _index;
        private bool _selected, _active, _hideCheckbox;

		public virtual string Type
        {
            get { return "WebComboItem"; }
        }
		

		[ClientName("index")]
		public double Index
        {
            get { return _index; }
            set { _index = value; MarkDirty("Index"); }
        }
		
		[ClientName("selected")]
		public bool Selected
        {
            get { return _selected; }
            set { _selected = value; MarkDirty("Selected"); }
        }
		
		[ClientName("active")]
		public bool Active
        {
            get { return _active; }
            set { _active = value; MarkDirty("Active"); }
        }
		
		[ClientName("hideCheckbox")]
		public bool HideCheckbox
        {
            get { return _hideCheckbox; }
            set { _hideCheckbox = value; MarkDirty("HideCheckbox"); }
        }
	}
}
