/*
 * Describes a document-host pane as a WebDockManagerPaneDescription subtype with an id, a pane
 * type string, a root split-pane description and a double size. Each setter stores its value and
 * calls MarkDirty with the property name.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
[DontHide]
[DontObfuscate]
public partial class WebDocumentHostDescription: WebDockManagerPaneDescription
{
public override string Type { get { return "WebDocumentHost"; } }
public WebDocumentHostDescription()
{
}

private string _id;
[ClientName("id")]
public string Id { get { return _id; } set { _id = value; MarkDirty("Id"); } }

/// <summary>
/// The metadata lists four PaneType names, among them DocumentHost; the setter accepts any string.
/// </summary>
private string _paneType;
[ClientName("paneType")]
public string PaneType { get { return _paneType; } set { _paneType = value; MarkDirty("PaneType"); } }

private WebSplitPaneDescription _rootPane;
[ClientName("rootPane")]
public WebSplitPaneDescription RootPane { get { return _rootPane; } set { _rootPane = value; MarkDirty("RootPane"); } }

private double _size;
[ClientName("size")]
public double Size { get { return _size; } set { _size = value; MarkDirty("Size"); } }
            [DontObfuscate]
            private static bool __marshalByValue = true;

            [DontObfuscate]
            private static string __marshalByValueAlias = "DocumentHost";
}
}
