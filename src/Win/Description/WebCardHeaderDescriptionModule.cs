/*
 * Registers WebCardHeader by delegating to WebCardHeaderDescriptionMetadata.Register, which adds
 * the description factory and its metadata to the context.
 */
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
namespace Infragistics.Win.Description
{
[Infragistics.Portable.Runtime.DontObfuscate]public  class WebCardHeaderDescriptionModule
{

public static void Register(TypeDescriptionContext  context)
{
WebCardHeaderDescriptionMetadata.Register(context);

}

}

}
