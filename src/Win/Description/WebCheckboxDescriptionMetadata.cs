/*
 * Registers WebCheckbox with a dictionary that starts from the full checkbox base metadata and
 * then adds its own entries. EnsureMetadata here registers no dependent types.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{

public  class WebCheckboxDescriptionMetadata
{
private static System.Collections.Generic.Dictionary<string, string> _metadata;

private static void EnsureMetadata(TypeDescriptionContext  context)
{
if (_metadata == null) {
_metadata = new System.Collections.Generic.Dictionary<string,string>();
FillMetadata(_metadata);
}

if (context.HasMetadata(_metadata))
{
return;
}

context.MarkSeen(_metadata);
}

internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string>  metadata)
{
// Base entries are copied first so the assignments below overwrite them: __qualifiedNameTS changes
// from String:CheckboxBase to String:Checkbox, while Name, Checked and the event refs stay as the
// base wrote them.
Infragistics.Win.Description.WebCheckboxBaseDescriptionMetadata.FillMetadata(metadata);
metadata["__qualifiedNameTS"] = @"String:Checkbox";
metadata["__tagNameWC"] = @"String:igc-checkbox";
metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
metadata["Indeterminate"] = @"Boolean";
}

public static void Register(TypeDescriptionContext  context)
{
EnsureMetadata(context);
context.RegisterDescriptionConstructor("WebCheckbox", ()=>{
return new Infragistics.Win.Description.WebCheckboxDescription();}
);
context.Register("WebCheckbox", _metadata);
}

}

}
