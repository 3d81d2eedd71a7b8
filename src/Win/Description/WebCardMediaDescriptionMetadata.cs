/*
 * Registers WebCardMedia with a type description context. A private static dictionary is filled
 * once with four descriptors; each call then checks and marks it in the context and registers a
 * WebCardMediaDescription factory plus the dictionary under WebCardMedia.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{

public  class WebCardMediaDescriptionMetadata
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

/// <summary>
/// Keys starting with two underscores describe the type itself rather than a property; this type
/// has no property entries.
/// </summary>
internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string>  metadata)
{
metadata["__qualifiedNameTS"] = @"String:CardMedia";
metadata["__tagNameWC"] = @"String:igc-card-media";
metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
}

public static void Register(TypeDescriptionContext  context)
{
EnsureMetadata(context);
context.RegisterDescriptionConstructor("WebCardMedia", ()=>{
return new Infragistics.Win.Description.WebCardMediaDescription();}
);
context.Register("WebCardMedia", _metadata);
}

}

}
