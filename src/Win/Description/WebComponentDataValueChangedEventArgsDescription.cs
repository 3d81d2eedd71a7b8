/*
 * Describes an event argument whose detail is an untyped object; the setter stores any value, null
 * included, and passes Detail to MarkDirty.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;


namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebComponentDataValueChangedEventArgsDescription : Description {
        private object _detail;

		public virtual string Type
        {
            get { return "WebComponentDataValueChangedEventArgs"; }
        }
		

		[ClientName("detail")]
		public object Detail
        {
            get { return _detail; }
            set { _detail = value; MarkDirty("Detail"); }
        }
	}
}
