/*
 * Writes a comma-separated list of typeof(...) expressions, one for each EmitModule call, with the
 * base class's StartModules and EndModules around it. Each module string is cut to the segment
 * after its first slash, or kept whole when it has no slash, and the text Igb is put in front of
 * it. The name withDescriptions is written as IgbInputModule instead. _emittedCount puts the
 * separator before every entry except the first.
 */
using System;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
    internal class BlazorCodeGeneratingComponentRendererModuleEmitter : DotNetCodeGeneratingComponentRendererModuleEmitter
    {
		public BlazorCodeGeneratingComponentRendererModuleEmitter(CodeGenerationTargetPlatforms platform, 
            CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
			: base(platform, options, result)
		{
		}

        private TypeDescriptionContext _context;
        private int _emittedCount = 0;
        protected override void StartModules()
        {
            base.StartModules();
            
        }
        protected override void EmitModule(TypeDescriptionContext context, string modString, bool isWebSpecificModule)
        {
            base.EmitModule(context, modString, isWebSpecificModule);
            if (_emittedCount > 0)
                Writer.WriteLine(", ");
            var modName = "";
            // For example, a/Foo gives Foo and typeof(IgbFoo); a/b/c gives b, since only split[1]
            // is read.
            var split = modString.Split('/');
            if (split.Length == 1)
                modName = split[0];
            else
                modName = split[1];
            if (modName == "withDescriptions")
            {
                Writer.Write("typeof(IgbInputModule)");
            }
            else
            {
                Writer.Write("typeof(");
                Writer.Write("Igb" + modName);
                Writer.Write(")");
            }
            _emittedCount++;
        }
        protected override void EndModules()
        {
            
            base.EndModules();
        }
    }
}
