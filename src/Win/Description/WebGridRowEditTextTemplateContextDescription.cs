/*
 * Holds a single number, Implicit, for the row edit text template context. Setting it stores the
 * double and calls MarkDirty with Implicit.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;
    
    [DontHide]
    [DontObfuscate]
    public class WebGridRowEditTextTemplateContextDescription : Description {
        public virtual string Type {
            get { return "WebGridRowEditTextTemplateContext"; }
        }

        private double _implicit;
    	[ClientName("implicit")]
    	public double Implicit {
    		get { return _implicit; }
    		set {
    			_implicit = value;
    			MarkDirty("Implicit");
    		}
    	}
        /// <summary>
        /// Matches the payload of __qualifiedNameTS in this type's metadata.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridRowEditTextTemplateContext";
    }
}
