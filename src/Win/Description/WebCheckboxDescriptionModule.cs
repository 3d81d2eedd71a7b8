using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Interop;
using System.ComponentModel;
using Infragistics.Portable.Collections;
namespace Infragistics.Win.Description
{
[Infragistics.Portable.Runtime.DontObfuscate]public  class WebCheckboxDescriptionModule
{

/// <summary>
/// The base must be registered first so its types and event arguments are present before the
/// checkbox adds its own.
/// </summary>
public static void Register(Infragistics.Win.TypeDescriptionContext  context)
{
WebCheckboxBaseDescriptionModule.Register(context);
WebCheckboxDescriptionMetadata.Register(context);

}

}

}
