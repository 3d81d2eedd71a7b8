/*
 * Registers a property-less drag-service description. FillMetadata sets only three type-level
 * entries. EnsureMetadata builds the static dictionary once, marks it seen in the context and
 * registers no dependencies.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
public partial class WebDragServiceDescriptionMetadata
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
        metadata["__qualifiedNameTS"] = "String:DragService";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
	}
    /// <summary>
    /// The key here must equal WebDragServiceDescription.Type; the lambda lets the context create a
    /// fresh description for that key each time it is invoked.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
		context.RegisterDescriptionConstructor("WebDragService",()=>{return new WebDragServiceDescription();});
        context.Register("WebDragService", _metadata);
	}
}
}
