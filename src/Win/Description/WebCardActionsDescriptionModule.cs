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
[Infragistics.Portable.Runtime.DontObfuscate]public  class WebCardActionsDescriptionModule
{

/// <summary>
/// Entry point for the card actions part; it registers only that type.
/// </summary>
public static void Register(Infragistics.Win.TypeDescriptionContext  context)
{
WebCardActionsDescriptionMetadata.Register(context);

}

}

}
