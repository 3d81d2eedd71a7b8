/*
 * Describes a combo list whose only setting is the Scroller flag, which starts false and passes
 * Scroller to MarkDirty when set.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;


namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebComboListDescription : Description {
		private bool _scroller;

		public virtual string Type
        {
            get { return "WebComboList"; }
        }
		

		[ClientName("scroller")]
		public bool Scroller
        {
            get { return _scroller; }
            set { _scroller = value; MarkDirty("Scroller"); }
        }
	}
}
