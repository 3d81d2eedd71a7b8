/*
 * Wraps one WebRowTypeDescription as Implicit for a row template context. The setter stores it and
 * calls MarkDirty with Implicit, and Type supplies the name WebGridRowTemplateContext.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;
    
    [DontHide]
    [DontObfuscate]
    public class WebGridRowTemplateContextDescription : Description {
        public virtual string Type {
            get { return "WebGridRowTemplateContext"; }
        }

        private WebRowTypeDescription _implicit;
    	[ClientName("implicit")]
    	public WebRowTypeDescription Implicit {
    		get { return _implicit; }
    		set {
    			_implicit = value;
    			MarkDirty("Implicit");
    		}
    	}
        [DontObfuscate]
        private static bool __marshalByValue = true;
        /// <summary>
        /// The alias is the Type string without its Web prefix.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridRowTemplateContext";
    }
}
