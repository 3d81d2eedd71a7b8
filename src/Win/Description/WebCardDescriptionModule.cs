/*
 * Registers the WebCard type by delegating to WebCardDescriptionMetadata.Register; nothing else is
 * added to the given context here.
 */
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
namespace Infragistics.Win.Description
{
[Infragistics.Portable.Runtime.DontObfuscate]public  class WebCardDescriptionModule
{

public static void Register(TypeDescriptionContext  context)
{
WebCardDescriptionMetadata.Register(context);

}

}

}
