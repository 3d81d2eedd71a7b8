/*
 * Description object for the WebCardContent type; its Type property returns the same key that
 * WebCardContentDescriptionMetadata uses to register its constructor and metadata.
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
[Infragistics.Portable.Runtime.DontObfuscate][Infragistics.Portable.Runtime.DontHide]public  class WebCardContentDescription : Infragistics.Win.Description.Description
{
public virtual string Type
{
get
{
return "WebCardContent";
}

}

}

}
