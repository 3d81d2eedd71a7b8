/*
 * Registers the checkbox base module first, then WebCheckbox, so the base type's factory and
 * metadata are added before the derived type.
 */
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
namespace Infragistics.Win.Description
{
[Infragistics.Portable.Runtime.DontObfuscate]public  class WebCheckboxDescriptionModule
{

public static void Register(TypeDescriptionContext  context)
{
WebCheckboxBaseDescriptionModule.Register(context);
WebCheckboxDescriptionMetadata.Register(context);

}

}

}
