/*
 * Registers the property-less dropdown-header description. Register ensures the static dictionary
 * exists and is marked seen in the context. It then maps WebDropdownHeader to a constructor lambda
 * and to that dictionary, whose four entries include the tag name igc-dropdown-header.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
public partial class WebDropdownHeaderDescriptionMetadata
{
    private static Dictionary<string, string> _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
		{
            _metadata = new Dictionary<string, string>();
			FillMetadata(_metadata);
		}
		// When the context already has this dictionary, the method returns without calling
		// MarkSeen again; with no dependencies to register, both paths end at the same point.
		if (context.HasMetadata(_metadata))
		{
			return;
		}
		//mark this one as being seen before we go to the other constructors or base constructors to prevent cycles.
		context.MarkSeen(_metadata);
        
    }
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
        metadata["__qualifiedNameTS"] = "String:DropdownHeader";
        metadata["__tagNameWC"] = "String:igc-dropdown-header";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
	}
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
		context.RegisterDescriptionConstructor("WebDropdownHeader",()=>{return new WebDropdownHeaderDescription();});
        context.Register("WebDropdownHeader", _metadata);
	}
}
}
