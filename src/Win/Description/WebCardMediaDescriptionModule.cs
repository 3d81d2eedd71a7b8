/*
 * Registers WebCardMedia by delegating to WebCardMediaDescriptionMetadata.Register, which adds
 * both the factory and the metadata to the context.
 */
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
namespace Infragistics.Win.Description
{
[Infragistics.Portable.Runtime.DontObfuscate]public  class WebCardMediaDescriptionModule
{

public static void Register(TypeDescriptionContext  context)
{
WebCardMediaDescriptionMetadata.Register(context);

}

}

}
