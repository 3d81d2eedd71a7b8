/*
 * Entry point that registers ToolActionRadio by handing the context to
 * ToolActionRadioDescriptionMetadata.Register.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class ToolActionRadioDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionRadioDescriptionMetadata.Register(context);
        }
    }
}
