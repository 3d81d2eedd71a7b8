/*
 * Turns a control's child item builders into generated code fragments and stores them in a shared
 * CodeGeneratingRendererResult. Emit asks the renderer for one emitter per child, emits that child
 * as a root item and files its text under the container's Id. It also pools the field,
 * binding-init, binding and import output of every emitter. After the loop the pooled text goes
 * under fixed keys, so emitting several containers into one result appends one entry per container
 * under each of those keys.
 */
namespace Infragistics.Win.Description
{
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using System.Text;
    
    
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class CodeGenerationContainer : System.Windows.Forms.Control
    {
        
        public string Id
        {
            get;
            set;
        }
        
        public CodeGenerationContainer()
        {
            // Created here so Emit can loop over it even when no children were added; the setter
            // is private, so only this class can replace the list.
            this.ChildItems = new System.Collections.Generic.List<Infragistics.Win.Description.CodeGenerationItemBuilder>();
        }
        
        internal System.Collections.Generic.List<Infragistics.Win.Description.CodeGenerationItemBuilder> ChildItems
        {
            get;
            private set;
        }
        
        /// <summary>
        /// Id is used as a dictionary key, so it must be set to a non-null value before Emit is
        /// called.
        /// </summary>
        internal void Emit(Infragistics.Win.Description.TypeDescriptionContext context, Infragistics.Win.Description.CodeGeneratingRendererResult result, Infragistics.Win.Description.CodeGeneratingComponentRenderer renderer, Infragistics.Win.Description.CodeGenerationRendererOptions options)
        {
            System.Text.StringBuilder fieldsBuilder = new System.Text.StringBuilder();
            System.Text.StringBuilder initBindingsBuilder = new System.Text.StringBuilder();
            System.Text.StringBuilder bindingsBuilder = new System.Text.StringBuilder();
            Infragistics.Win.Description.CodeGeneratingImportManager imports = new Infragistics.Win.Description.CodeGeneratingImportManager();
            foreach (Infragistics.Win.Description.CodeGenerationItemBuilder item in this.ChildItems)
            {
                // A new emitter is taken for each child, so each child's text stays separate while
                // the builders above gather output from all children.
                Infragistics.Win.Description.CodeGeneratingComponentRendererCodeEmitter emitter = renderer.GetEmitter(item, options, result);
                // Passing true makes each child a root, so it sets the emitter's package name and
                // can use its SuggestedRootName.
                item.Emit(emitter, true);
                string res = emitter.ToString();
                result.AddContainerResult(this.Id, res);
                emitter.CollectFields(fieldsBuilder);
                emitter.CollectInitBindings(initBindingsBuilder);
                emitter.CollectBindings(bindingsBuilder);
                emitter.CollectImports(context, imports);
            }
            // These entries are written on every Emit call; when ChildItems is empty they are
            // empty strings.
            result.AddContainerResult("bindingFields", fieldsBuilder.ToString());
            result.AddContainerResult("bindingInit", initBindingsBuilder.ToString());
            result.AddContainerResult("bindingCode", bindingsBuilder.ToString());
            result.AddImportResult("bindingImports", imports);
        }
    }
}
