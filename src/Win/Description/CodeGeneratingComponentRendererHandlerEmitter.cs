/*
 * Copies event-handler code from the library into generated output. EmitHandlers visits the onInit
 * names, then the onViewInit names, then every unbound binding source. EmitHandler writes each
 * library EventHandler item once per call, sending its imports, styles and handler body to
 * separate writers. The body loses its shared leading indentation on the way. Handlers listed for
 * init or view init also get a call emitted through virtual hooks, and finally the writers' text
 * and the import manager are stored in the result under fixed keys.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    internal class CodeGeneratingComponentRendererHandlerEmitter
    {
        private CodeGenerationRendererOptions _options;
        private CodeGeneratingRendererResult _result;
        private CodeGeneratingImportManager _importsWriter = new CodeGeneratingImportManager();
        private CodeGeneratingCodeWriter _writer;
        private CodeGeneratingCodeWriter _jsHandlerWriter;
        private CodeGeneratingCodeWriter _onInitWriter;
        private CodeGeneratingCodeWriter _stylesWriter;
        private CodeGeneratingCodeWriter _onViewInitWriter;
        /// <summary>
        /// Holds imports seen across all calls on this instance, compared as raw lines. The
        /// per-call libraryImports set only dedupes item names.
        /// </summary>
        private HashSet<string> _seenImports = new HashSet<string>();
        protected CodeGeneratingRendererResult Result
        {
            get
            {
                return _result;
            }
        }

        public CodeGeneratingComponentRendererHandlerEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            _options = options;
            _result = result;
            _writer = new CodeGeneratingCodeWriter(_options);
            _onInitWriter = new CodeGeneratingCodeWriter(_options);
            _stylesWriter = new CodeGeneratingCodeWriter(_options);
            _onViewInitWriter = new CodeGeneratingCodeWriter(_options);
            _jsHandlerWriter = new CodeGeneratingCodeWriter(_options);
        }

        protected CodeGeneratingCodeWriter Writer
        {
            get
            {
                return _writer;
            }
        }

        protected CodeGeneratingCodeWriter JSHandlerWriter
        {
            get
            {
                return _jsHandlerWriter;
            }
        }

        protected CodeGeneratingImportManager ImportsWriter
        {
            get
            {
                return _importsWriter;
            }
        }

        protected CodeGeneratingCodeWriter OnInitWriter
        {
            get
            {
                return _onInitWriter;
            }
        }

        protected CodeGeneratingCodeWriter StylesWriter
        {
            get
            {
                return _stylesWriter;
            }
        }

        protected CodeGeneratingCodeWriter OnViewInitWriter
        {
            get
            {
                return _onViewInitWriter;
            }
        }

        /// <summary>
        /// Emit the calls to init and view-init handlers, with isJS taken from the content. The
        /// base versions write nothing.
        /// </summary>
        protected virtual void EmitOnViewInitCall(string key, bool isJS)
        {
        }

        protected virtual void EmitOnInitCall(string key, bool isJS)
        {
        }

        /// <summary>
        /// Order matters here. A name listed in both onInit and onViewInit is written in the first
        /// pass and skipped in the second, so it gets only the init call.
        /// </summary>
        public void EmitHandlers(string[] onInit, string[] onViewInit)
        {
            HashSet<string> libraryImports = new HashSet<string>();
            // Null arrays and null entries are skipped.
            if (onInit != null && onInit.Length > 0)
            {
                for (int i = 0; i < onInit.Length; i++)
                {
                    var itemName = onInit[i];
                    if (itemName != null)
                    {
                        EmitHandler(itemName, libraryImports, isInit: true, isViewInit: false);
                    }
                }
            }
            if (onViewInit != null && onViewInit.Length > 0)
            {
                for (int i = 0; i < onViewInit.Length; i++)
                {
                    var itemName = onViewInit[i];
                    if (itemName != null)
                    {
                        EmitHandler(itemName, libraryImports, isInit: false, isViewInit: true);
                    }
                }
            }

            // Handlers reached only through bindings are written with no init calls, and names
            // already emitted above are skipped.
            for (int i = 0; i < _result.TrackedBindings.Count; i++)
            {
                var tracked = _result.TrackedBindings[i];
                if (tracked.SourceRef != null)
                {
                    if (tracked.Value == null)
                    {
                        EmitHandler(tracked.SourceRef.Name, libraryImports, isInit: false, isViewInit: false);
                    }
                }
            }

            // Results are stored after all three passes, so each key holds the full text.
            _result.AddContainerResult("eventHandlers", this.Writer.ToString());
            _result.AddContainerResult("eventScript", this.JSHandlerWriter.ToString());
            _result.AddImportResult("handlersImports", ImportsWriter);
            _result.AddContainerResult("onInit", this.OnInitWriter.ToString());
            _result.AddContainerResult("handlersStyles", this.StylesWriter.ToString());
            _result.AddContainerResult("onViewInit", this.OnViewInitWriter.ToString());
        }
        /// <summary>
        /// Does nothing for a name that is missing from the library or was already handled in this
        /// call. For an EventHandler item with content for the platform, JSON content is split into
        /// its imports, styles and handler parts, and other content is written raw to Writer.
        /// </summary>
        protected virtual void EmitHandler(string itemName, HashSet<string> libraryImports, bool isInit, bool isViewInit)
        {
            if (_options.Library != null && _options.Library.HasItem(itemName))
            {
                if (libraryImports.Contains(itemName))
                {
                    return;
                }
                libraryImports.Add(itemName);
                var libraryItem = _options.Library.GetItem(itemName);
                // The name was recorded before this type check, so an item of another type also
                // makes later requests under that name return early.
                if (libraryItem.Type == CodeGenerationLibraryItemType.EventHandler)
                {
                    bool isOmit = false;
                    var content = libraryItem.GetContentForPlatform(_result.Platform);
                    if (content != null)
                    {
                        if (content.IsJson)
                        {
                            var parser = new JsonDictionaryParser();
                            // JSON content must parse to an object. Each of its keys is optional
                            // and holds a string value.
                            var obj = parser.Parse(content.Content) as JsonDictionaryObject;
                            if (obj.ContainsKey("imports"))
                            {
                                var value = (string)((JsonDictionaryValue)obj["imports"]).Value;
                                // Imports come one per line. Blank lines are dropped and repeats
                                // are matched on the untrimmed text, so two lines that differ only
                                // in spacing both pass.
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
                                // Styles go through WriteCode, which keeps blank lines, unlike the
                                // import handling above.
                                this.StylesWriter.WriteCode(value);
                            }
                            if (obj.ContainsKey("handler"))
                            {
                                CodeGeneratingCodeWriter writer = this.Writer;
                                // JS content sends the body to the script writer, and everything
                                // else goes to the main handler writer.
                                if (content.IsJSContent)
                                {
                                    writer = this.JSHandlerWriter;
                                }

                                string content1 = (string)((JsonDictionaryValue)obj["handler"]).Value;
                                // The transform runs before the omit check, so an override can add
                                // or remove the marker.
                                var transformed = this.TransformHandlerCode(content1);

                                // handlers marked with this text are not emitted
                                if (!transformed.Contains("OMIT HANDLER"))
                                {
                                    // Removes the smallest leading indentation shared by the
                                    // non-blank lines, counting each tab as IndentSpaces spaces.
                                    // With IndentSpaces 4, the lines "\ta" and "\t\tb" measure 4
                                    // and 8. minSpace is therefore 4, and the lines are written as
                                    // "a" and "\tb".
                                    string[] lines = transformed.Replace("\r\n", "\n").Split('\n');
                                    int minSpace = int.MaxValue;
                                    string tab = "";
                                    // tab is IndentSpaces spaces and is used only for measuring;
                                    // the strip loop below counts tabs directly.
                                    for (int s = 0; s < _options.IndentSpaces; s++)
                                    {
                                        tab += " ";
                                    }
                                    foreach (var line in lines)
                                    {
                                        string l = line;
                                        // Blank lines do not count toward the minimum. If every
                                        // line is blank, minSpace stays int.MaxValue and nothing
                                        // is stripped.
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
                                        // Blank lines are still written, unchanged, so the body
                                        // keeps its spacing.
                                        writer.WriteLine(l);
                                    }
                                }
                                else
                                {
                                    isOmit = true;
                                }
                            }
                        }
                        else
                        {
                            // Non-JSON content is written raw to Writer, whatever its JS flag.
                            var content1 = content.Content;
                            Writer.WriteLine(content1);
                        }
                    }

                    // A call is emitted only when content exists and the body was not omitted.
                    // JSON content with no handler key still counts.
                    if (isInit && !isOmit && content != null)
                    {
                        EmitOnInitCall(itemName, content.IsJSContent);
                    }

                    if (isViewInit && !isOmit && content != null)
                    {
                        EmitOnViewInitCall(itemName, content.IsJSContent);
                    }
                }
            }
        }

        protected virtual void WriteImport(CodeGeneratingImportManager importsWriter, string str)
        {
        }

        protected virtual string TransformHandlerCode(string str)
        {
            return str;
        }
    }
}
