/*
 * Description object for the WebCardHeader type, with no properties of its own; Type returns
 * WebCardHeader, the key used when its metadata registers the factory.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Drawing.Design;
using Infragistics.Portable.Runtime;
using Infragistics.Win;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
[Infragistics.Portable.Runtime.DontObfuscate][Infragistics.Portable.Runtime.DontHide]public  class WebCardHeaderDescription : Infragistics.Win.Description.Description
{
public virtual string Type
{
get
{
return "WebCardHeader";
}

}

}

}
