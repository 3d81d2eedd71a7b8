/*
 * Builds and registers the metadata for WebDropdownDescription, including the tag name
 * igc-dropdown. Each of the three string-backed enumerations gets a @names list of value names
 * separated by semicolons. When a context first sees this dictionary, EnsureMetadata also
 * registers the item event-args metadata, which in turn registers the dropdown item metadata.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
public partial class WebDropdownDescriptionMetadata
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
        // Runs once per context; a second Register call in the same context skips it but still
        // re-registers the constructor and metadata.
        WebDropdownItemComponentEventArgsDescriptionMetadata.Register(context);
    }
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
        metadata["__qualifiedNameTS"] = "String:Dropdown";
        metadata["__tagNameWC"] = "String:igc-dropdown";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        metadata["KeepOpenOnSelect"] = "Boolean";
        metadata["Open"] = "Boolean";
        metadata["Placement"] = "ExportedType:string:DropdownPlacement";
        metadata["Placement@names"] = "Top;TopStart;TopEnd;Bottom;BottomStart;BottomEnd;Right;RightStart;RightEnd;Left;LeftStart;LeftEnd";
        metadata["PositionStrategy"] = "ExportedType:string:DropdownPositionStrategy";
        // PositionStrategy and ScrollStrategy each carry a @stringUnion entry naming WebComponents
        // and React, which Placement and Size do not.
        metadata["PositionStrategy@stringUnion"] = "WebComponents;React";
        metadata["PositionStrategy@names"] = "Absolute;Fixed";
        metadata["ScrollStrategy"] = "ExportedType:string:DropdownScrollStrategy";
        metadata["ScrollStrategy@stringUnion"] = "WebComponents;React";
        metadata["ScrollStrategy@names"] = "Scroll;Block;Close";
        metadata["Flip"] = "Boolean";
        metadata["Distance"] = "Number:double";
        metadata["KeepOpenOnOutsideClick"] = "Boolean";
        metadata["SameWidth"] = "Boolean";
        metadata["Size"] = "ExportedType:string:SizableComponentSize";
        metadata["Size@names"] = "Large;Small;Medium";
        // The key is the property name ChangeRef, not its client name changeRef or its backing
        // field _change.
        metadata["ChangeRef"] = "EventRef::change";
	}
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
		context.RegisterDescriptionConstructor("WebDropdown",()=>{return new WebDropdownDescription();});
        context.Register("WebDropdown", _metadata);
	}
}
}
