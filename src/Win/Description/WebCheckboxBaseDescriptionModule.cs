/*
 * Registers WebCheckboxBase by delegating to WebCheckboxBaseDescriptionMetadata.Register, which
 * also registers its event argument metadata.
 */
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
namespace Infragistics.Win.Description
{
[Infragistics.Portable.Runtime.DontObfuscate]public  class WebCheckboxBaseDescriptionModule
{

public static void Register(TypeDescriptionContext  context)
{
WebCheckboxBaseDescriptionMetadata.Register(context);

}

}

}
