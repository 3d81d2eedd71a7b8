/*
 * Builds and registers the metadata for WebDropdownItemComponentEventArgsDescription, whose only
 * property entry tags Detail as the exported type WebDropdownItem. Because Detail refers to that
 * type, the first EnsureMetadata call in a context also registers
 * WebDropdownItemDescriptionMetadata. A dropdown registration therefore reaches the item metadata
 * through this class.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
public partial class WebDropdownItemComponentEventArgsDescriptionMetadata
{
    private static Dictionary<string, string> _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
		{
            _metadata = new Dictionary<string, string>();
			FillMetadata(_metadata);
		}
		if (context.HasMetadata(_metadata))
		{
			return;
		}
		//mark this one as being seen before we go to the other constructors or base constructors to prevent cycles.
		context.MarkSeen(_metadata);
        // Reached only after MarkSeen; a repeat call for the same context stops at the HasMetadata
        // check above and does not register the item metadata again from here.
        WebDropdownItemDescriptionMetadata.Register(context);
    }
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
        metadata["__qualifiedNameTS"] = "String:DropdownItemComponentEventArgs";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        metadata["Detail"] = "ExportedType:WebDropdownItem";
	}
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
		context.RegisterDescriptionConstructor("WebDropdownItemComponentEventArgs",()=>{return new WebDropdownItemComponentEventArgsDescription();});
        context.Register("WebDropdownItemComponentEventArgs", _metadata);
	}
}
}
