/*
 * Describes event arguments whose single Detail property carries a dropdown item description; its
 * setter stores the value and calls MarkDirty with Detail.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
[DontHide]
[DontObfuscate]
public partial class WebDropdownItemComponentEventArgsDescription: Description
{
public virtual string Type { get { return "WebDropdownItemComponentEventArgs"; } }
public WebDropdownItemComponentEventArgsDescription()
{
}

private WebDropdownItemDescription _detail;
[ClientName("detail")]
public WebDropdownItemDescription Detail { get { return _detail; } set { _detail = value; MarkDirty("Detail"); } }
            [DontObfuscate]
            private static bool __marshalByValue = true;

            /// <summary>
            /// The alias drops the Web prefix, matching the metadata's qualified name.
            /// </summary>
            [DontObfuscate]
            private static string __marshalByValueAlias = "DropdownItemComponentEventArgs";
}
}
