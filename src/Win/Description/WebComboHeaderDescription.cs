/*
 * Declares a combo header description with no properties of its own; Type returns the
 * WebComboHeader registration key.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;


namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebComboHeaderDescription : Description {
		public virtual string Type {
            get { return "WebComboHeader"; }
        }
	}
}
