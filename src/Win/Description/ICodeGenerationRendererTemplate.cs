/*
 * Template contract whose Execute receives a CodeGeneratingRendererResult to act on.
 */
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public interface ICodeGenerationRendererTemplate
    {
        void Execute(CodeGeneratingRendererResult result);
    }
}
