/*
 * Describes an event argument whose detail is a single bool; it starts false, and each set passes
 * Detail to MarkDirty.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;


namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebComponentBoolValueChangedEventArgsDescription : Description {
        private bool _detail;

		public virtual string Type
        {
            get { return "WebComponentBoolValueChangedEventArgs"; }
        }
		

		[ClientName("detail")]
		public bool Detail
        {
            get { return _detail; }
            set { _detail = value; MarkDirty("Detail"); }
        }

	    [DontObfuscate] private static bool __marshalByValue = true;
	    /// <summary>
	    /// Equals the name in the metadata's __qualifiedNameTS entry, without the Web prefix that
	    /// Type carries.
	    /// </summary>
	    [DontObfuscate] private static string __marshalByValueAlias = "ComponentBoolValueChangedEventArgs";
    }
}
