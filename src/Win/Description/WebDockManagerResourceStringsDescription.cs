/*
 * Holds nine string values under client names such as close, pin, maximize and documents, for use
 * as a resource-strings description. Each property keeps its value in a private field, and its
 * setter then calls MarkDirty with the property's own name. That name matches the key used for the
 * property in WebDockManagerResourceStringsDescriptionMetadata.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
[DontHide]
[DontObfuscate]
public partial class WebDockManagerResourceStringsDescription: Description
{
/// <summary>
/// Returns the same key that WebDockManagerResourceStringsDescriptionMetadata.Register uses for
/// this type's constructor and metadata, so the two strings must be changed together.
/// </summary>
public virtual string Type { get { return "WebDockManagerResourceStrings"; } }
public WebDockManagerResourceStringsDescription()
{
}

private string _close;
[ClientName("close")]
public string Close { get { return _close; } set { _close = value; MarkDirty("Close"); } }

private string _pin;
[ClientName("pin")]
public string Pin { get { return _pin; } set { _pin = value; MarkDirty("Pin"); } }

private string _unpin;
[ClientName("unpin")]
public string Unpin { get { return _unpin; } set { _unpin = value; MarkDirty("Unpin"); } }

private string _maximize;
[ClientName("maximize")]
public string Maximize { get { return _maximize; } set { _maximize = value; MarkDirty("Maximize"); } }

private string _minimize;
[ClientName("minimize")]
public string Minimize { get { return _minimize; } set { _minimize = value; MarkDirty("Minimize"); } }

private string _moreOptions;
[ClientName("moreOptions")]
public string MoreOptions { get { return _moreOptions; } set { _moreOptions = value; MarkDirty("MoreOptions"); } }

private string _moreTabs;
[ClientName("moreTabs")]
public string MoreTabs { get { return _moreTabs; } set { _moreTabs = value; MarkDirty("MoreTabs"); } }

private string _panes;
[ClientName("panes")]
public string Panes { get { return _panes; } set { _panes = value; MarkDirty("Panes"); } }

private string _documents;
[ClientName("documents")]
public string Documents { get { return _documents; } set { _documents = value; MarkDirty("Documents"); } }

}
}
