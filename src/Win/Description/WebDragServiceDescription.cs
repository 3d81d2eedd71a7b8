/*
 * Describes a drag service; it adds only a Type key, WebDragService, and has no properties.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
[DontHide]
[DontObfuscate]
public partial class WebDragServiceDescription: Description
{
public virtual string Type { get { return "WebDragService"; } }
public WebDragServiceDescription()
{
}
}
}
