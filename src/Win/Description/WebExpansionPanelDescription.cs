/*
 * Describes an expansion panel by its open and disabled flags, an indicator position string and
 * four references for the opening, opened, closing and closed events. Each setter stores its value
 * and calls MarkDirty with the property name.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
[DontHide]
[DontObfuscate]
public partial class WebExpansionPanelDescription: Description
{
public virtual string Type { get { return "WebExpansionPanel"; } }
public WebExpansionPanelDescription()
{
}

private bool _open;
[ClientName("open")]
public bool Open { get { return _open; } set { _open = value; MarkDirty("Open"); } }

private bool _disabled;
[ClientName("disabled")]
public bool Disabled { get { return _disabled; } set { _disabled = value; MarkDirty("Disabled"); } }

private string _indicatorPosition;
[ClientName("indicatorPosition")]
public string IndicatorPosition { get { return _indicatorPosition; } set { _indicatorPosition = value; MarkDirty("IndicatorPosition"); } }

/// <summary>
/// The four event references are marked NativeProperty and use client names ending in Ref, while
/// their backing fields drop that suffix, for example _opening behind OpeningRef.
/// </summary>
private string _opening;
[NativeProperty]
[ClientName("openingRef")]
public string OpeningRef { get { return _opening; } set { _opening = value; MarkDirty("OpeningRef"); } }

private string _opened;
[NativeProperty]
[ClientName("openedRef")]
public string OpenedRef { get { return _opened; } set { _opened = value; MarkDirty("OpenedRef"); } }

private string _closing;
[NativeProperty]
[ClientName("closingRef")]
public string ClosingRef { get { return _closing; } set { _closing = value; MarkDirty("ClosingRef"); } }

private string _closed;
[NativeProperty]
[ClientName("closedRef")]
public string ClosedRef { get { return _closed; } set { _closed = value; MarkDirty("ClosedRef"); } }

}
}
