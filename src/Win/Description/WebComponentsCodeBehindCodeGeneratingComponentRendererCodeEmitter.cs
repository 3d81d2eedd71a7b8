/*
 * Completes the web code-behind emitter for Web Components by fixing the component prefix to Igc.
 * Any nested code-behind emitter it creates is of this same type. Import collection first adds the
 * base imports, then those found by WebImportsHalper from this emitter's result, platform word,
 * package name and prefix.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    internal class WebComponentsCodeBehindCodeGeneratingComponentRendererCodeEmitter : WebCodeBehindCodeGeneratingComponentRendererCodeEmitter
    {
        /// <summary>
        /// Nested output uses a new emitter of this type with the same options and result, so it
        /// keeps the Igc prefix.
        /// </summary>
        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new WebComponentsCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }

        public WebComponentsCodeBehindCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
            : base(options, result)
        {
        }
        
        protected override string Prefix
        {
            get
            {
                return "Igc";
            }
        }
        protected override void CollectImportsOverride(TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
        {
            base.CollectImportsOverride(context, importedTypes, imports);

            WebImportsHalper.CollectImportsOverride(this.Result, this.PlatformLower, this.PackageName, this.Prefix, context, importedTypes, imports);
        }
    }
}
