/*
 * Builds and registers the metadata for WebDocumentHostDescription. FillMetadata copies the
 * entries of WebDockManagerPaneDescriptionMetadata, sets this type's own keys and then adds
 * __preferUnsuffixed through RegisterOtherMetadata. EnsureMetadata additionally registers the
 * split-pane metadata needed by RootPane in each context that has not yet seen this dictionary.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
public partial class WebDocumentHostDescriptionMetadata
{
    private static Dictionary<string, string> _metadata;
	/// <summary>
	/// Called last in FillMetadata, so its entries win over inherited or earlier keys with the same
	/// name, and any subtype that reuses FillMetadata inherits them too.
	/// </summary>
	static void RegisterOtherMetadata(Dictionary<string, string> metadata)
	{
        metadata["__preferUnsuffixed"] = "Boolean";
	}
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
        WebSplitPaneDescriptionMetadata.Register(context);
    }
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
        WebDockManagerPaneDescriptionMetadata.FillMetadata(metadata);
        metadata["__qualifiedNameTS"] = "String:DocumentHost";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        metadata["__skipSuffix"] = "Boolean";
        metadata["Id"] = "String";
        metadata["PaneType"] = "(wc:Type)ExportedType:string:DockManagerPaneType";
        metadata["PaneType@names"] = "SplitPane;ContentPane;TabGroupPane;DocumentHost";
        metadata["RootPane"] = "ExportedType:WebSplitPane";
        // Size is tagged Number:double here, whereas the dropdown's Size is an exported string
        // type.
        metadata["Size"] = "Number:double";
        RegisterOtherMetadata(metadata);
	}
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
		context.RegisterDescriptionConstructor("WebDocumentHost",()=>{return new WebDocumentHostDescription();});
        context.Register("WebDocumentHost", _metadata);
	}
}
}
