/*
 * Builds and registers the metadata for WebDockPaneActionDescription. It starts from the entries
 * of WebPaneDragActionDescriptionMetadata.FillMetadata and then adds or overwrites its own. The
 * first EnsureMetadata call in a context also registers the indicator and pane description
 * metadata that DockingIndicator and TargetPane refer to.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
public partial class WebDockPaneActionDescriptionMetadata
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
        // Skipped when HasMetadata already reported this dictionary, yet Register below still
        // re-registers the constructor and metadata on every call.
        WebDockingIndicatorDescriptionMetadata.Register(context);
        WebDockManagerPaneDescriptionMetadata.Register(context);
    }
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
        // Must come first: the indexer overwrites existing keys, so the assignments below replace
        // any inherited __qualifiedNameTS or other shared key.
        WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);
        metadata["__qualifiedNameTS"] = "String:DockPaneAction";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        metadata["__skipSuffix"] = "Boolean";
        metadata["ActionType"] = "(wc:Type)ExportedType:string:PaneDragActionType";
        metadata["ActionType@names"] = "FloatPane;MoveFloatingPane;DockPane;MoveTab";
        metadata["DockingIndicator"] = "ExportedType:WebDockingIndicator";
        metadata["TargetPane"] = "ExportedType:WebDockManagerPane";
	}
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
		context.RegisterDescriptionConstructor("WebDockPaneAction",()=>{return new WebDockPaneActionDescription();});
        context.Register("WebDockPaneAction", _metadata);
	}
}
}
