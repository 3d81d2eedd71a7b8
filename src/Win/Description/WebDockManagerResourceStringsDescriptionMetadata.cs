/*
 * Builds and registers the type metadata for WebDockManagerResourceStringsDescription. Register
 * first runs EnsureMetadata, which fills a static dictionary once per process and marks it seen in
 * the given context. Register then registers a constructor lambda and that same dictionary under
 * the key WebDockManagerResourceStrings. The dictionary maps each property name to a type tag such
 * as String, plus double-underscore entries that apply to the type as a whole.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
public partial class WebDockManagerResourceStringsDescriptionMetadata
{
    /// <summary>
    /// Shared by every context; it is created on first use and is not rebuilt afterwards.
    /// </summary>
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
        metadata["__qualifiedNameTS"] = "String:DockManagerResourceStrings";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        metadata["__skipSuffix"] = "Boolean";
        metadata["Close"] = "String";
        metadata["Pin"] = "String";
        metadata["Unpin"] = "String";
        metadata["Maximize"] = "String";
        metadata["Minimize"] = "String";
        metadata["MoreOptions"] = "String";
        metadata["MoreTabs"] = "String";
        metadata["Panes"] = "String";
        metadata["Documents"] = "String";
	}
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
		context.RegisterDescriptionConstructor("WebDockManagerResourceStrings",()=>{return new WebDockManagerResourceStringsDescription();});
        context.Register("WebDockManagerResourceStrings", _metadata);
	}
}
}
