/*
 * Registers WebCellType together with the four description types its properties refer to.
 * EnsureMetadata builds the static dictionary once per process; on a context that has not seen it,
 * it marks the dictionary seen and then registers WebColumn, WebGridBaseDirective,
 * WebGridCellIdentifier and WebGridValidationState metadata. Register finally adds the WebCellType
 * factory and the dictionary under the same key.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{

public  class WebCellTypeDescriptionMetadata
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
// Each call matches an ExportedType entry in FillMetadata (Column, Grid, Id, Validation); marking
// first means any registration that comes back to WebCellType during these calls finds the
// dictionary already marked.
Infragistics.Win.Description.WebColumnDescriptionMetadata.Register(context);
Infragistics.Win.Description.WebGridBaseDirectiveDescriptionMetadata.Register(context);
Infragistics.Win.Description.WebGridCellIdentifierDescriptionMetadata.Register(context);
Infragistics.Win.Description.WebGridValidationStateDescriptionMetadata.Register(context);
}

internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string>  metadata)
{
metadata["__qualifiedNameTS"] = @"String:CellType";
metadata["__packageNameWC"] = @"String:grids";
metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
metadata["__isPlainObject"] = @"Boolean";
metadata["__skipSuffix"] = @"Boolean";
metadata["__manageCollectionInMarkup"] = @"Boolean";
metadata["Value"] = @"Unknown";
metadata["EditValue"] = @"Unknown";
metadata["Selected"] = @"Boolean";
metadata["Active"] = @"Boolean";
metadata["Editable"] = @"Boolean";
metadata["EditMode"] = @"Boolean";
metadata["Column"] = @"ExportedType:WebColumn";
metadata["Grid"] = @"ExportedType:WebGridBaseDirective";
metadata["Id"] = @"ExportedType:WebGridCellIdentifier";
metadata["CellID"] = @"Unknown";
metadata["Validation"] = @"ExportedType:WebGridValidationState";
metadata["Readonly"] = @"Boolean";
metadata["Title"] = @"Unknown";
metadata["Width"] = @"String";
// Property descriptors give a kind, optionally followed by detail after a colon: Boolean, String,
// Number:double, or ExportedType:name for a nested description.
metadata["VisibleColumnIndex"] = @"Number:double";
}

public static void Register(TypeDescriptionContext  context)
{
EnsureMetadata(context);
context.RegisterDescriptionConstructor("WebCellType", ()=>{
return new Infragistics.Win.Description.WebCellTypeDescription();}
);
context.Register("WebCellType", _metadata);
}

}

}
