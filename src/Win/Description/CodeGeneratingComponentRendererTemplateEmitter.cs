/*
 * Copies template items from the library into generated output, for each binding that names a
 * source and has no value. Each Template item is handled once per call. JS content goes raw to the
 * scripts writer, and other non-JSON content goes raw to the main writer. JSON content is split
 * into imports, styles, supporting methods and a template body, and the body is passed through an
 * overridable transform and dedented before it is written. After the loop the writers' text and
 * the import manager are stored in the result under fixed keys.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    internal class CodeGeneratingComponentRendererTemplateEmitter
    {
        private CodeGenerationRendererOptions _options;
        private CodeGeneratingRendererResult _result;
        private CodeGeneratingImportManager _importsWriter = new CodeGeneratingImportManager();
        private CodeGeneratingCodeWriter _writer;
        private CodeGeneratingCodeWriter _styleWriter;
        private CodeGeneratingCodeWriter _supportingMethodsWriter;
        /// <summary>
        /// Holds imports seen over this instance's lifetime, compared as raw lines, so repeated
        /// EmitTemplates calls do not repeat an import.
        /// </summary>
        private HashSet<string> _seenImports = new HashSet<string>();
        private CodeGeneratingCodeWriter _scriptsWriter;

        protected CodeGeneratingRendererResult Result
        {
            get
            {
                return _result;
            }
        }

        public CodeGeneratingComponentRendererTemplateEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            _options = options;
            _result = result;
            _writer = new CodeGeneratingCodeWriter(_options);
            _scriptsWriter = new CodeGeneratingCodeWriter(_options);
            _styleWriter = new CodeGeneratingCodeWriter(_options);
            _supportingMethodsWriter = new CodeGeneratingCodeWriter(_options);
        }

        protected CodeGeneratingCodeWriter Writer
        {
            get
            {
                return _writer;
            }
        }

        protected CodeGeneratingCodeWriter StyleWriter
        {
            get
            {
                return _styleWriter;
            }
        }

        protected CodeGeneratingCodeWriter SupportingMethodsWriter
        {
            get
            {
                return _supportingMethodsWriter;
            }
        }

        protected CodeGeneratingCodeWriter ScriptsWriter
        {
            get
            {
                return _scriptsWriter;
            }
        }

        protected CodeGeneratingImportManager ImportsWriter
        {
            get
            {
                return _importsWriter;
            }
        }

        public void EmitTemplates()
        {
            // Dedupes item names within this call. A name is recorded even when its item is not a
            // Template, so any later binding to it is skipped.
            HashSet<string> libraryImports = new HashSet<string>();
            for (int i = 0; i < _result.TrackedBindings.Count; i++)
            {
                var tracked = _result.TrackedBindings[i];
                if (tracked.SourceRef != null)
                {
                    if (tracked.Value == null)
                    {
                        // Names missing from the library are ignored, and so is every name when no
                        // library is set.
                        if (_options.Library != null && _options.Library.HasItem(tracked.SourceRef.Name))
                        {
                            if (!libraryImports.Contains(tracked.SourceRef.Name))
                            {
                                libraryImports.Add(tracked.SourceRef.Name);
                                var libraryItem = _options.Library.GetItem(tracked.SourceRef.Name);
                                if (libraryItem.Type == CodeGenerationLibraryItemType.Template)
                                {
                                    // An item with no content for the platform writes nothing.
                                    var content = libraryItem.GetContentForPlatform(_result.Platform);
                                    if (content != null)
                                    {
                                        // The JS check comes first, so content flagged as both JS
                                        // and JSON is written raw rather than parsed.
                                        if (content.IsJSContent)
                                        {
                                            var content1 = content.Content;
                                            ScriptsWriter.WriteLine(content1);
                                        }
                                        else if (content.IsJson)
                                        {
                                            var parser = new JsonDictionaryParser();
                                            // The content must parse to an object. Each key below
                                            // is optional and holds a string.
                                            var obj = parser.Parse(content.Content) as JsonDictionaryObject;
                                            if (obj.ContainsKey("imports"))
                                            {
                                                var value = (string)((JsonDictionaryValue)obj["imports"]).Value;
                                                // Imports come one per line. Blank lines are dropped
                                                // and repeats are matched on the untrimmed line.
                                                var imports = value.Replace("\r\n", "\n").Split('\n');
                                                foreach (var import in imports)
                                                {
                                                    if (import.Trim().Length > 0 && !_seenImports.Contains(import))
                                                    {
                                                        _seenImports.Add(import);

                                                        this.WriteImport(this.ImportsWriter, import);
                                                    }
                                                }
                                            }
                                            if (obj.ContainsKey("styles"))
                                            {
                                                var value = (string)((JsonDictionaryValue)obj["styles"]).Value;
                                                // Styles, like the supporting methods below, are
                                                // written line by line with blank lines dropped, and
                                                // each line keeps its own leading whitespace.
                                                var styles = value.Replace("\r\n", "\n").Split('\n');
                                                foreach (var style in styles)
                                                {
                                                    if (style.Trim().Length > 0)
                                                    {
                                                        this.StyleWriter.WriteLine(style);
                                                    }
                                                }
                                            }
                                            if (obj.ContainsKey("supportingMethods"))
                                            {
                                                
                                                var value = (string)((JsonDictionaryValue)obj["supportingMethods"]).Value;
                                                var supportingMethods = value.Replace("\r\n", "\n").Split('\n');
                                                foreach (var supportingMethod in supportingMethods)
                                                {
                                                    if (supportingMethod.Trim().Length > 0)
                                                    {
                                                        this.SupportingMethodsWriter.WriteLine(supportingMethod);
                                                    }
                                                }
                                            }
                                            if (obj.ContainsKey("content"))
                                            {
                                                var value = (string)((JsonDictionaryValue)obj["content"]).Value;

                                                // The transform receives the item's name and runs
                                                // before dedenting, so its output is what gets
                                                // measured.
                                                value = this.TransformTemplateCode(tracked.SourceRef.Name, value);

                                                // Dedents the body the same way the handler emitter
                                                // does: the smallest leading indentation of the
                                                // non-blank lines is removed, with tabs counting as
                                                // IndentSpaces spaces. With IndentSpaces 2, the
                                                // lines "  <a>" and "    <b>" measure 2 and 4 and
                                                // become "<a>" and "  <b>".
                                                var lines = value.Replace("\r\n", "\n").Split('\n');
                                                int minSpace = int.MaxValue;
                                                string tab = "";
                                                for (int s = 0; s < _options.IndentSpaces; s++)
                                                {
                                                    tab += " ";
                                                }
                                                foreach (var line in lines)
                                                {
                                                    string l = line;
                                                    // Blank lines are ignored when measuring. If all
                                                    // lines are blank, minSpace stays int.MaxValue and
                                                    // the lines pass unchanged.
                                                    if (l.Trim().Length == 0)
                                                    {
                                                        continue;
                                                    }

                                                    l = line.Replace("\t", tab);

                                                    int spaces = 0;
                                                    for (int j = 0; j < l.Length; j++)
                                                    {
                                                        char ch = l[j];
                                                        if (ch == ' ' || ch == '\t')
                                                        {
                                                            spaces++;
                                                            continue;
                                                        }
                                                        break;
                                                    }
                                                    if (spaces < minSpace)
                                                    {
                                                        minSpace = spaces;
                                                    }
                                                }

                                                foreach (var line in lines)
                                                {
                                                    string l = line;
                                                    int spaces = 0;
                                                    if (l.Trim().Length > 0)
                                                    {
                                                        while (l.Length > 0 && (l[0] == ' ' || l[0] == '\t') && spaces < minSpace)
                                                        {
                                                            if (l[0] == ' ')
                                                            {
                                                                l = l.Substring(1);
                                                                spaces++;
                                                            }
                                                            if (l[0] == '\t')
                                                            {
                                                                l = l.Substring(1);
                                                                spaces += this._options.IndentSpaces;
                                                            }
                                                        }
                                                    }
                                                    // Blank lines are written unchanged.
                                                    Writer.WriteLine(l);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Content that is neither JS nor JSON goes raw into
                                            // the template body.
                                            var content1 = content.Content;
                                            Writer.WriteLine(content1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Stored only after every binding is processed, so each key holds all the collected
            // text.
            _result.AddContainerResult("templateContents", Writer.ToString());
            _result.AddImportResult("templateImports", ImportsWriter);
            _result.AddContainerResult("templateSupportingMethods", SupportingMethodsWriter.ToString());
            _result.AddContainerResult("templateStyles", StyleWriter.ToString());
            _result.AddContainerResult("templateScripts", ScriptsWriter.ToString());
        }

        /// <summary>
        /// WriteImport receives each new import line, and the base adds nothing.
        /// TransformTemplateCode may rewrite a body, and the base returns it unchanged.
        /// </summary>
        protected virtual void WriteImport(CodeGeneratingImportManager importsWriter, string str)
        {
        }

        protected virtual string TransformTemplateCode(string key, string str)
        {
            return str;
        }
    }
}
