/*
 * Supplies the code-behind side of the React output. It reports itself as code-behind and returns
 * a new instance of its own type whenever a code-behind emitter is requested. It uses "Igc" as the
 * type-name prefix, and adds to the inherited import collection by passing the gathered type names
 * to the shared web import helper.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    class ReactCodeBehindCodeGeneratingComponentRendererCodeEmitter : WebCodeBehindCodeGeneratingComponentRendererCodeEmitter
    {
        protected override bool IsCodeBehind
        {
            get
            {
                return true;
            }
        }
        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new ReactCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }
        public ReactCodeBehindCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options,
            CodeGeneratingRendererResult result)
            : base(options, result)
        { }


        protected override string Prefix
        {
            get
            {
                return "Igc";
            }
        }

        protected override void CollectImportsOverride(TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
        {
            // The inherited collection runs first. The helper then turns each name in
            // importedTypes into a package import, stripping this emitter's prefix before it looks
            // up metadata.
            base.CollectImportsOverride(context, importedTypes, imports);
            WebImportsHalper.CollectImportsOverride(this.Result, this.PlatformLower, this.PackageName, this.Prefix, context, importedTypes, imports);
        }
    }
}
