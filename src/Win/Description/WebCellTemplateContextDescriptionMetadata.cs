/*
 * Registers WebCellTemplateContext and the type it refers to. EnsureMetadata fills the static
 * dictionary once, returns early when the context already has it, and otherwise marks it seen and
 * registers WebCellType metadata, which the Cell entry names as ExportedType:WebCellType. Register
 * then adds the factory and the dictionary.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{

public  class WebCellTemplateContextDescriptionMetadata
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
// Runs only after MarkSeen, so if WebCellType registration leads back here, the HasMetadata check
// meets a dictionary that has already been marked.
Infragistics.Win.Description.WebCellTypeDescriptionMetadata.Register(context);
}

internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string>  metadata)
{
metadata["__qualifiedNameTS"] = @"String:CellTemplateContext";
metadata["__packageNameWC"] = @"String:grids";
metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
metadata["__isPlainObject"] = @"Boolean";
metadata["__skipSuffix"] = @"Boolean";
metadata["Implicit"] = @"Unknown";
metadata["AdditionalTemplateContext"] = @"Unknown";
metadata["Cell"] = @"ExportedType:WebCellType";
}

public static void Register(TypeDescriptionContext  context)
{
EnsureMetadata(context);
context.RegisterDescriptionConstructor("WebCellTemplateContext", ()=>{
return new Infragistics.Win.Description.WebCellTemplateContextDescription();}
);
context.Register("WebCellTemplateContext", _metadata);
}

}

}
