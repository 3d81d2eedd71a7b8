/*
 * Registers the WebCheckboxBase type. FillMetadata writes its type-level and property descriptors,
 * which WebCheckboxDescriptionMetadata also reuses as its starting set. On a context that has not
 * yet seen the dictionary, EnsureMetadata also registers the bool value-changed and void event
 * argument metadata. Register adds the factory and the dictionary under WebCheckboxBase.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{

public  class WebCheckboxBaseDescriptionMetadata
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
// These run after MarkSeen and only on the first visit for a context; a repeated Register call
// skips them but still re-registers the factory and the dictionary.
Infragistics.Win.Description.WebComponentBoolValueChangedEventArgsDescriptionMetadata.Register(context);
Infragistics.Win.Description.VoidEventArgsDescriptionMetadata.Register(context);
}

internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string>  metadata)
{
metadata["__qualifiedNameTS"] = @"String:CheckboxBase";
metadata["__tagNameWC"] = @"String:igc-checkbox-base";
metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
metadata["Name"] = @"String";
metadata["Value"] = @"String";
metadata["Disabled"] = @"Boolean";
metadata["Checked"] = @"Boolean";
metadata["Required"] = @"Boolean";
metadata["Invalid"] = @"Boolean";
metadata["LabelPosition"] = @"ExportedType:string:CheckboxBaseLabelPosition";
metadata["LabelPosition@stringUnion"] = @"WebComponents;React";
metadata["LabelPosition@names"] = @"Before;After";
metadata["AriaLabelledby"] = @"String";
// EventRef entries carry an empty middle field and the event name last; the keys match the Ref
// properties of WebCheckboxBaseDescription.
metadata["ChangeRef"] = @"EventRef::change";
metadata["FocusRef"] = @"EventRef::focus";
metadata["BlurRef"] = @"EventRef::blur";
}

public static void Register(TypeDescriptionContext  context)
{
EnsureMetadata(context);
context.RegisterDescriptionConstructor("WebCheckboxBase", ()=>{
return new Infragistics.Win.Description.WebCheckboxBaseDescription();}
);
context.Register("WebCheckboxBase", _metadata);
}

}

}
