/*
 * Entry point that registers the action strip description, and through it the resource-strings
 * description, with a given TypeDescriptionContext.
 */
namespace Infragistics.Win.Description
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;
    
    [DontObfuscate]
    public class WebActionStripDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebActionStripDescriptionMetadata.Register(context);
        }
    }
}
