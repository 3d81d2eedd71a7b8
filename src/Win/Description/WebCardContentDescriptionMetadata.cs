/*
 * Registers WebCardContent with a type description context: a static dictionary is filled once
 * with four type-level descriptors, then Register adds a factory for WebCardContentDescription and
 * the dictionary under the key WebCardContent.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{

public  class WebCardContentDescriptionMetadata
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
metadata["__qualifiedNameTS"] = @"String:CardContent";
metadata["__tagNameWC"] = @"String:igc-card-content";
metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
}

public static void Register(TypeDescriptionContext  context)
{
// EnsureMetadata must run first, since _metadata stays null until it fills the dictionary, and
// Register passes that dictionary on below.
EnsureMetadata(context);
context.RegisterDescriptionConstructor("WebCardContent", ()=>{
return new Infragistics.Win.Description.WebCardContentDescription();}
);
context.Register("WebCardContent", _metadata);
}

}

}
