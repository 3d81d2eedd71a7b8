/*
 * Registers WebCell with a type description context. The dictionary is built once per process and
 * combines type-level entries, whose keys start with two underscores and include the grids package
 * name and import paths, with one entry per property of WebCellDescription. Register then adds the
 * factory and the dictionary under WebCell.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{

public  class WebCellDescriptionMetadata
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
metadata["__qualifiedNameTS"] = @"String:Cell";
metadata["__packageNameWC"] = @"String:grids";
metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
// All four properties are described as Unknown, matching their object type in WebCellDescription.
metadata["PrimaryKey"] = @"Unknown";
metadata["State"] = @"Unknown";
metadata["PendingValue"] = @"Unknown";
metadata["EditValue"] = @"Unknown";
}

public static void Register(TypeDescriptionContext  context)
{
EnsureMetadata(context);
context.RegisterDescriptionConstructor("WebCell", ()=>{
return new Infragistics.Win.Description.WebCellDescription();}
);
context.Register("WebCell", _metadata);
}

}

}
