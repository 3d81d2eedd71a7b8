/*
 * Wraps the scroll event detail in one property, Detail, whose setter stores the value and calls
 * MarkDirty with Detail. Type gives the name WebGridScrollEventArgs.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;

    [DontHide]
    [DontObfuscate]
    public class WebGridScrollEventArgsDescription : Description {
        public virtual string Type {
            get { return "WebGridScrollEventArgs"; }
        }

        private WebGridScrollEventArgsDetailDescription _detail;
    	[ClientName("detail")]
    	public WebGridScrollEventArgsDetailDescription Detail {
    		get { return _detail; }
    		set {
    			_detail = value;
    			MarkDirty("Detail");
    		}
    	}
        [DontObfuscate]
        private static bool __marshalByValue = true;
        /// <summary>
        /// The alias is the Type string without its Web prefix.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridScrollEventArgs";
    }
}
