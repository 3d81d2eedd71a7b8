/*
 * Applies to template code the same platform rewriting that the handler emitter applies to handler
 * code. Igc, Igr and Igx prefixes and the platform words in import paths are switched to the
 * platform chosen at construction. TransformTemplateCode runs three rewrites in a fixed order: it
 * renames components, replaces description lookups with result fields, and, for Angular only,
 * recasts two-argument handler signatures as one destructured object parameter.
 */
using System;
using System.Linq;

namespace Infragistics.Win.Description
{
    internal class TSCodeGeneratingComponentRendererTemplateEmitter : CodeGeneratingComponentRendererTemplateEmitter
    {
        /// <summary>
        /// The target platform is set once by the constructor. It decides what PlatformLower and
        /// Prefix return and whether the Angular signature rewrite runs.
        /// </summary>
        private CodeGenerationTargetPlatforms _platform;

        public TSCodeGeneratingComponentRendererTemplateEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result, CodeGenerationTargetPlatforms platform)
            : base(options, result)
        {
            _platform = platform;
        }

        /// <summary>
        /// An unknown platform gives an empty string, which removes the platform word from
        /// rewritten import paths.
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
        /// An unknown platform gives an empty prefix, so Ig-prefixed names lose their first three
        /// characters.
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
            // Captures the comma-separated name list and the module path of each "import { ... }
            // from '...'" statement.
            CodeGeneratingRegexHelper reColl = new CodeGeneratingRegexHelper("import {([^}]+)}\\s+from\\s+['\"]([^'\"]+)['\"]");
            reColl.Execute(str, (getGroup, start, length) =>
            {
                string coll = getGroup(1);
                string item = getGroup(2);

                // The three platform words are replaced in sequence, so 'x-angular-core' becomes
                // 'x-webcomponents-core' when the target is Web Components.
                item = item.Replace("webcomponents", this.PlatformLower);
                item = item.Replace("react", this.PlatformLower);
                item = item.Replace("angular", this.PlatformLower);

                foreach (string coll_item in coll.Split(','))
                {
                    string item_item = coll_item.Trim();
                    // A name keeps the target prefix once renamed, so any later check that matches
                    // just swaps that prefix for itself. For example, IgrGrid becomes IgcGrid for
                    // Web Components.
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

                    // Only React import names drop the Component suffix, matching the identifier
                    // rewrite in TransformTemplateCode.
                    if (item_item.StartsWith("Igr") && item_item.EndsWith("Component"))
                    {
                        item_item = item_item.Substring(0, item_item.Length - "Component".Length);
                    }

                    importsWriter.AddPackageImport(item.Trim(), item_item.Trim());
                }

                return null;
            });
        }

        protected override string TransformTemplateCode(string key, string str)
        {
            // Renames components with a trailing Component kept except on React. For example,
            // IgxGridComponent becomes IgrGrid on React and IgcGridComponent on Web Components.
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

            // Unlike the handler version, the type argument is matched lazily and may contain '>'
            // but not ']'. The match ends at the first '>("' that follows.
            CodeGeneratingRegexHelper reHelper = new CodeGeneratingRegexHelper("CodeGenHelper\\.getDescription<([^\\]]+?)>\\(\"([^\"]*)\"\\)");

            str = reHelper.Execute(str, (getGroup, start, length) =>
            {
                string type = getGroup(1);
                string item = getGroup(2);
                // Only keys with a description in the result become this.<field> references.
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

            // Angular templates get the destructured form: "(sender: A, e: B)" becomes "({ sender,
            // e }: { sender: A, e: B })".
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
