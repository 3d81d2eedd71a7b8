/*
 * Describes a dropdown header with no properties of its own; Type returns WebDropdownHeader.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
[DontHide]
[DontObfuscate]
public partial class WebDropdownHeaderDescription: Description
{
public virtual string Type { get { return "WebDropdownHeader"; } }
public WebDropdownHeaderDescription()
{
}
}
}
