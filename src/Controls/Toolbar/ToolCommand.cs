/*
 * Carries a command id and its named arguments. The argument array starts as null and can only be
 * set from within the assembly.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Toolbar
{
    [JsonAPIWidget]
    [JsonAPIMarshalByValue]
    [DontObfuscate]
    [DontHide]
    public class ToolCommand
    {
        public ToolCommand()
        {
            this.ArgumentsList = null;
        }

        public string CommandId { get; set; }

        [JsonAPITreatAsCollection("ToolCommandArgument")]
        public ToolCommandArgument[] ArgumentsList { get; internal set; }
    }
}
