/*
 * Describes a combo change event whose only data member is a nested detail description, which its
 * metadata class registers alongside it.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;


namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebComboChangeEventArgsDescription : Description {
        private WebComboChangeEventArgsDetailDescription _detail;

		public virtual string Type
        {
            get { return "WebComboChangeEventArgs"; }
        }
		

		[ClientName("detail")]
		public WebComboChangeEventArgsDetailDescription Detail
        {
            get { return _detail; }
            // Stores the reference as given and passes the property name to MarkDirty; edits made
            // later on the detail object itself do not pass through this setter.
            set { _detail = value; MarkDirty("Detail"); }
        }

	    [DontObfuscate] private static bool __marshalByValue = true;
	    [DontObfuscate] private static string __marshalByValueAlias = "ComboChangeEventArgs";
    }
}
