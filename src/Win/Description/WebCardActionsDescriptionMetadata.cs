/*
 * Builds and registers the metadata for the WebCardActions description: a static dictionary of
 * string descriptors is filled once, and Register hands it to the context together with a factory
 * that creates WebCardActionsDescription instances.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{

public  class WebCardActionsDescriptionMetadata
{
private static System.Collections.Generic.Dictionary<string, string> _metadata;

/// <summary>
/// Fills the shared dictionary only on first use, then marks it seen in the context unless
/// HasMetadata already reports it.
/// </summary>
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
metadata["__qualifiedNameTS"] = @"String:CardActions";
metadata["__tagNameWC"] = @"String:igc-card-actions";
metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
// Orientation is string-valued; its @stringUnion and @names entries hold semicolon-separated
// lists, here the two names Vertical and Horizontal.
metadata["Orientation"] = @"ExportedType:string:CardActionsOrientation";
metadata["Orientation@stringUnion"] = @"WebComponents;React";
metadata["Orientation@names"] = @"Vertical;Horizontal";
}

public static void Register(TypeDescriptionContext  context)
{
EnsureMetadata(context);
context.RegisterDescriptionConstructor("WebCardActions", ()=>{
return new Infragistics.Win.Description.WebCardActionsDescription();}
);
context.Register("WebCardActions", _metadata);
}

}

}
