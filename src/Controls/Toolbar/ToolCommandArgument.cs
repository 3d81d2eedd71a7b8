/*
 * Pairs an argument name with an untyped value, which is marked as a primitive value.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Toolbar
{
    [JsonAPIWidget]
    [JsonAPIMarshalByValue]
    [DontObfuscate]
    [DontHide]
    public class ToolCommandArgument
    {
        public string ArgumentName { get; set; }

        [JsonAPIPrimitiveValue]
        public object Value { get; set; }
    }
}
