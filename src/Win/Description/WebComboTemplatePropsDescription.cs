/*
 * Declares a combo template props description with no properties; its Type key
 * WebComboTemplateProps is the one the metadata registers under.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;


namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebComboTemplatePropsDescription : Description {
		public virtual string Type {
            get { return "WebComboTemplateProps"; }
        }
	}
}
