/*
 * Entry point that registers ToolActionSeparator through
 * ToolActionSeparatorDescriptionMetadata.Register and does nothing else.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class ToolActionSeparatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionSeparatorDescriptionMetadata.Register(context);
        }
    }
}
