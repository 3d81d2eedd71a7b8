/*
 * Rewrites TypeScript event-handler snippets and their import lines so they target one web
 * platform chosen at construction. The platform picks a component prefix (Igx, Igr or Igc) and a
 * lower-case package word. WriteImport and TransformHandlerCode use these to rename Ig-prefixed
 * identifiers and the platform words in package paths. Handler code is also changed in two more
 * ways: description lookups become fields of the rendered result, and for Angular, two-argument
 * handler signatures become one destructured parameter. Init and view-init calls are written as
 * method calls on this, after the base class has written its own part.
 */
using System;
using System.Linq;

namespace Infragistics.Win.Description
{
    internal class TSCodeGeneratingComponentRendererHandlerEmitter : CodeGeneratingComponentRendererHandlerEmitter
    {
        /// <summary>
        /// The target platform is fixed for the emitter's lifetime. It decides what PlatformLower
        /// and Prefix return, and it turns on the Angular-only signature rewrite.
        /// </summary>
        private CodeGenerationTargetPlatforms _platform;

        public TSCodeGeneratingComponentRendererHandlerEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result, CodeGenerationTargetPlatforms platform)
            : base(options, result)
        {
            _platform = platform;
        }

        /// <summary>
        /// After the base output, adds a call of the form "this.&lt;camel-cased key&gt;();" to the
        /// init writer so the generated class runs the handler on init.
        /// </summary>
        protected override void EmitOnInitCall(string key, bool isJS)
        {
            base.EmitOnInitCall(key, isJS);
            this.OnInitWriter.WriteLine("this." + CodeGeneratingComponentRenderer.Camelify(key) + "();");
        }
        /// <summary>
        /// Same as the init case, but the call goes to the view-init writer.
        /// </summary>
        protected override void EmitOnViewInitCall(string key, bool isJS)
        {
            base.EmitOnViewInitCall(key, isJS);
            this.OnViewInitWriter.WriteLine("this." + CodeGeneratingComponentRenderer.Camelify(key) + "();");
        }

        /// <summary>
        /// Gives the lower-case platform word put into import paths. An unknown platform gives an
        /// empty string, so Replace then removes the platform word from a path.
        /// </summary>
        protected string PlatformLower
        {
            get
            {
                switch (this._platform)
                {
                    case CodeGenerationTargetPlatforms.Angular: return "angular";
                    case CodeGenerationTargetPlatforms.React: return "react";
                    case CodeGenerationTargetPlatforms.WebComponents: return "webcomponents";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// Gives the component name prefix for the platform. An unknown platform gives an empty
        /// string, so a name such as IgcGrid would become just Grid.
        /// </summary>
        protected string Prefix
        {
            get
            {
                switch (this._platform)
                {
                    case CodeGenerationTargetPlatforms.Angular: return "Igx";
                    case CodeGenerationTargetPlatforms.React: return "Igr";
                    case CodeGenerationTargetPlatforms.WebComponents: return "Igc";

                    default:
                        return "";
                }
            }
        }

        protected override void WriteImport(CodeGeneratingImportManager importsWriter, string str)
        {
            base.WriteImport(importsWriter, str);
            // Matches named imports of the form import { A, B } from 'path', in either quote
            // style. Group 1 is the name list and group 2 is the module path.
            CodeGeneratingRegexHelper reColl = new CodeGeneratingRegexHelper("import {([^}]+)}\\s+from\\s+['\"]([^'\"]+)['\"]");
            reColl.Execute(str, (getGroup, start, length) =>
            {
                string coll = getGroup(1);
                string item = getGroup(2);

                // Each platform word is replaced in turn by the target word. For React, a path
                // 'x-webcomponents-core' becomes 'x-react-core'. A word that already matches is
                // replaced by itself.
                item = item.Replace("webcomponents", this.PlatformLower);
                item = item.Replace("react", this.PlatformLower);
                item = item.Replace("angular", this.PlatformLower);

                foreach (string coll_item in coll.Split(','))
                {
                    string item_item = coll_item.Trim();
                    // The three checks run one after another. After the first rename, the name
                    // starts with the target prefix, so any later check that matches only swaps
                    // that prefix for itself. For example, IgcGrid becomes IgxGrid for Angular.
                    if (item_item.StartsWith("Igc"))
                    {
                        item_item = this.Prefix + item_item.Substring(3);
                    }
                    if (item_item.StartsWith("Igr"))
                    {
                        item_item = this.Prefix + item_item.Substring(3);
                    }
                    if (item_item.StartsWith("Igx"))
                    {
                        item_item = this.Prefix + item_item.Substring(3);
                    }

                    // React names have no Component suffix, so IgxGridComponent ends up as IgrGrid
                    // when the target is React.
                    if (item_item.StartsWith("Igr") && item_item.EndsWith("Component"))
                    {
                        item_item = item_item.Substring(0, item_item.Length - "Component".Length);
                    }

                    // Each name in the list is registered with the import manager separately,
                    // under the rewritten path.
                    importsWriter.AddPackageImport(item.Trim(), item_item.Trim());
                }

                return null;
            });
        }

        protected override string TransformHandlerCode(string str)
        {
            // Renames component identifiers to the target prefix and keeps a trailing Component
            // except on React. IgcDataChartComponent becomes IgxDataChartComponent on Angular,
            // IgrDataChart on React and IgcDataChartComponent on Web Components. The pattern has
            // no word boundary, so it can also match Ig[crx] inside a longer word.
            CodeGeneratingRegexHelper reElem = new CodeGeneratingRegexHelper("(Ig[crx])(\\w+)");
            str = reElem.Execute(str, (getGroup, start, length) =>
            {
                string all = getGroup(1);
                string item = getGroup(2);
                string suffix = "";
                string prefix = this.Prefix;

                if (item.EndsWith("Component"))
                {
                    suffix = "Component";
                    item = item.Substring(0, item.Length - suffix.Length);
                }
                if (this._platform == CodeGenerationTargetPlatforms.React)
                {
                    suffix = "";
                }

                return prefix + item + suffix;
            });

            // Replaces CodeGenHelper.getDescription<T>("key") with this.<field> when the result
            // holds a description for that key. The type argument here cannot contain '>'.
            CodeGeneratingRegexHelper reHelper = new CodeGeneratingRegexHelper("CodeGenHelper\\.getDescription<([^>]+)>\\(\"([^\"]*)\"\\)");

            str = reHelper.Execute(str, (getGroup, start, length) =>
            {
                string type = getGroup(1);
                string item = getGroup(2);
                if (this.Result.HasDescription(item))
                {
                    string fld = this.Result.GetDescriptionField(item);
                    return "this." + fld;
                }
                else
                {
                    return null;
                }
            });

            // Angular handlers take one object argument. So "(sender: Chart, args: Evt)" becomes
            // "({ sender, args }: { sender: Chart, args: Evt })". The pattern needs exactly one
            // space after the second colon.
            if (this._platform == CodeGenerationTargetPlatforms.Angular)
            {
                CodeGeneratingRegexHelper reArgs = new CodeGeneratingRegexHelper("\\(sender:\\s*(\\w*),\\s*(\\w*): (\\w*)\\)");
                str = reArgs.Execute(str, (getGroup, start, length) =>
                {
                    string item1 = getGroup(1);
                    string item2 = getGroup(2);
                    string item3 = getGroup(3);
                    return "({ sender, " + item2 + " }: { sender: " + item1 + ", " + item2 + ": " + item3 + " })";
                });
            }

            return str;
        }
    }
}
