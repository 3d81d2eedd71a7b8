/*
 * Describes a dock-pane action that extends WebPaneDragActionDescription with an action type
 * string, a docking-indicator description and a target-pane description.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
[DontHide]
[DontObfuscate]
public partial class WebDockPaneActionDescription: WebPaneDragActionDescription
{
public override string Type { get { return "WebDockPaneAction"; } }
public WebDockPaneActionDescription()
{
}

/// <summary>
/// The metadata lists FloatPane, MoveFloatingPane, DockPane and MoveTab for this value; the setter
/// stores any string.
/// </summary>
private string _actionType;
[ClientName("actionType")]
public string ActionType { get { return _actionType; } set { _actionType = value; MarkDirty("ActionType"); } }

private WebDockingIndicatorDescription _dockingIndicator;
[ClientName("dockingIndicator")]
public WebDockingIndicatorDescription DockingIndicator { get { return _dockingIndicator; } set { _dockingIndicator = value; MarkDirty("DockingIndicator"); } }

private WebDockManagerPaneDescription _targetPane;
[ClientName("targetPane")]
public WebDockManagerPaneDescription TargetPane { get { return _targetPane; } set { _targetPane = value; MarkDirty("TargetPane"); } }

            [DontObfuscate]
            private static bool __marshalByValue = true;

            /// <summary>
            /// The alias DockPaneAction is the same name the metadata gives as __qualifiedNameTS.
            /// </summary>
            [DontObfuscate]
            private static string __marshalByValueAlias = "DockPaneAction";
}
}
