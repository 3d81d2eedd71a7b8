/*
 * Registers WebCardHeader: the static dictionary is created and filled on first use with four
 * type-level descriptors and shared by every later call, then Register adds the factory and the
 * dictionary to the context.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{

public  class WebCardHeaderDescriptionMetadata
{
private static System.Collections.Generic.Dictionary<string, string> _metadata;

private static void EnsureMetadata(TypeDescriptionContext  context)
{
if (_metadata == null) {
_metadata = new System.Collections.Generic.Dictionary<string,string>();
FillMetadata(_metadata);
}

// An already-known dictionary only skips MarkSeen; Register still adds the factory and metadata
// again on every call.
if (context.HasMetadata(_metadata))
{
return;
}

context.MarkSeen(_metadata);
}

internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string>  metadata)
{
metadata["__qualifiedNameTS"] = @"String:CardHeader";
metadata["__tagNameWC"] = @"String:igc-card-header";
metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
}

public static void Register(TypeDescriptionContext  context)
{
EnsureMetadata(context);
context.RegisterDescriptionConstructor("WebCardHeader", ()=>{
return new Infragistics.Win.Description.WebCardHeaderDescription();}
);
context.Register("WebCardHeader", _metadata);
}

}

}
