/*
 * Builds and registers the metadata for WebDropdownItemDescription: the tag name
 * igc-dropdown-item, the usual type-level entries, and one entry per property tagging Value as
 * String and the three flags as Boolean. EnsureMetadata fills the static dictionary once and marks
 * it seen per context. It registers nothing further, since the item has no description-typed
 * properties.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
public partial class WebDropdownItemDescriptionMetadata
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
        
    }
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
        metadata["__qualifiedNameTS"] = "String:DropdownItem";
        metadata["__tagNameWC"] = "String:igc-dropdown-item";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        metadata["Value"] = "String";
        metadata["Selected"] = "Boolean";
        metadata["Active"] = "Boolean";
        metadata["Disabled"] = "Boolean";
	}
    /// <summary>
    /// Called directly by the item module and indirectly through the event-args metadata, so a
    /// single context may receive this registration twice.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
		context.RegisterDescriptionConstructor("WebDropdownItem",()=>{return new WebDropdownItemDescription();});
        context.Register("WebDropdownItem", _metadata);
	}
}
}
