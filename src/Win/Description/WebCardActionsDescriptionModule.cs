/*
 * Registers the WebCardActions metadata and constructor with the given context by delegating to
 * WebCardActionsDescriptionMetadata.Register.
 */
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
namespace Infragistics.Win.Description
{
[Infragistics.Portable.Runtime.DontObfuscate]public  class WebCardActionsDescriptionModule
{

public static void Register(TypeDescriptionContext  context)
{
WebCardActionsDescriptionMetadata.Register(context);

}

}

}
