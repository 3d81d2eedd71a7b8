/*
 * Generates C# output for the component renderer through four emitters that share one options
 * object and one result object. The handler and template emitters add each import as a using line.
 * They also rewrite CodeGenHelper.GetDescription<...>("key") calls into references to description
 * fields that the shared result already knows. The data emitter turns JSON data into C# item
 * classes, a List-derived collection whose constructor adds every item, and lazily built
 * view-model properties, and it lists each generated file in the library project file. The module
 * emitter records package references for each module. On platforms other than Blazor, a
 * "withDescriptions" marker makes every later module register its description module inside a
 * lazily created ComponentRenderer property that EndModules closes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Infragistics.Win.Description {
    /// <summary>
    /// Adapts handler code for C#: imports become using lines, init calls become C# statements, and
    /// description lookups become field reads.
    /// </summary>
    internal class DotNetCodeGeneratingComponentRendererHandlerEmitter : CodeGeneratingComponentRendererHandlerEmitter {
        public DotNetCodeGeneratingComponentRendererHandlerEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        :
            base(options, result)
        {

        }
        /// <summary>
        /// The base handling runs first and the same string is then passed on unchanged to
        /// AddUsing.
        /// </summary>
        protected override void WriteImport(CodeGeneratingImportManager importsWriter, string str)
        {
            base.WriteImport(importsWriter, str);

            // write using header line into the .cs file
            importsWriter.AddUsing(str);
        }
        /// <summary>
        /// A JS key becomes an awaited JS.InvokeVoidAsync call, so the generated method must be
        /// async and have a JS member in scope; any other key becomes a direct method call.
        /// Example: key "setup" gives either await JS.InvokeVoidAsync("setup"); or this.setup();.
        /// </summary>
        protected override void EmitOnInitCall(string key, bool isJS)
        {
            base.EmitOnInitCall(key, isJS);
            if (isJS)
            {
                OnInitWriter.WriteLine("await JS.InvokeVoidAsync(\"" + key + "\");");
            }
            else
            {
                OnInitWriter.WriteLine("this." + key + "();");
            }
        }
        /// <summary>
        /// Mirrors EmitOnInitCall, but writes to the view-init writer.
        /// </summary>
        protected override void EmitOnViewInitCall(string key, bool isJS)
        {
            base.EmitOnViewInitCall(key, isJS);
            if (isJS)
            {
                OnViewInitWriter.WriteLine("await JS.InvokeVoidAsync(\"" + key + "\");");
            }
            else
            {
                OnViewInitWriter.WriteLine("this." + key + "();");
            }
        }
        /// <summary>
        /// Group 1 is the type argument, matched lazily up to the first '&gt;', and group 2 is the
        /// quoted key. Example: CodeGenHelper.GetDescription&lt;Foo&gt;("chart1") becomes this.F,
        /// where F is what Result.GetDescriptionField("chart1") returns.
        /// </summary>
        protected override string TransformHandlerCode(string str)
        {
            // replace calls to CodeGenHelper.GetDescription<....>(...) with references to the description fields
            CodeGeneratingRegexHelper typed = new CodeGeneratingRegexHelper("CodeGenHelper\\.GetDescription<([^\\]]+?)>\\(\"([^\"]*)\"\\)");
            str = typed.Execute(str, (getGroup, start, length) =>
            {
                getGroup(1);
                string descriptionKey = getGroup(2);
                // Only keys that the result already holds are mapped to a field, so descriptions
                // must be registered before this transform runs; for any other key the callback
                // returns null.
                if (Result.HasDescription(descriptionKey))
                {
                    string fieldName = Result.GetDescriptionField(descriptionKey);
                    return "this." + fieldName;
                }

                return null;
            });

            

            return str;
        }
    }
    /// <summary>
    /// Adapts template code for C#: it rewrites description lookups the same way as the handler
    /// emitter, then renames each RenderFragment field to the template's key.
    /// </summary>
    internal class DotNetCodeGeneratingComponentRendererTemplateEmitter : CodeGeneratingComponentRendererTemplateEmitter
    {
        public DotNetCodeGeneratingComponentRendererTemplateEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        : 
            base(options, result)
        {

        }
        protected override void WriteImport(CodeGeneratingImportManager importsWriter, string str)
        {
            base.WriteImport(importsWriter, str);

            // write using header line into the .cs file
            importsWriter.AddUsing(str);
        }

        /// <summary>
        /// Two passes run in order: description lookups first, then the RenderFragment declaration
        /// rename, which needs the key that the caller supplies.
        /// </summary>
        protected override string TransformTemplateCode(string key, string str)
        {
            // replace calls to CodeGenHelper.GetDescription<....>(...) with references to the description fields
            CodeGeneratingRegexHelper typed = new CodeGeneratingRegexHelper("CodeGenHelper\\.GetDescription<([^\\]]+?)>\\(\"([^\"]*)\"\\)");
            str = typed.Execute(str, (getGroup, start, length) =>
            {
                getGroup(1);
                string descriptionKey = getGroup(2);
                if (Result.HasDescription(descriptionKey))
                {
                    string fieldName = Result.GetDescriptionField(descriptionKey);
                    return "this." + fieldName;
                }

                return null;
            });


            // convert classic template definition into server-side compatible assignment to public getter
            CodeGeneratingRegexHelper testReplace = new CodeGeneratingRegexHelper("public RenderFragment<([^>]+)> (\\w+) = \\(([^\\)]*)\\) => {");
            // Group 1 is the type argument and cannot contain '>', so a nested generic such as
            // RenderFragment<List<T>> does not match. Group 2 is the old field name, which is
            // dropped, and group 3 is the lambda parameter list. Example: with key "rowTpl",
            // public RenderFragment<Person> tpl = (ctx) => { becomes public RenderFragment<Person>
            // rowTpl = (ctx) => {.
            str = testReplace.Execute(str, (getGroup, start, length) =>
            {
                string typeArg = getGroup(1);
                getGroup(2);
                string ctxArg = getGroup(3);
                // In the interpolated string, {{ yields a single literal brace, which reopens the
                // lambda body that the match consumed.
                return $"public RenderFragment<{typeArg}> {key} = ({ctxArg}) => {{";
            });

            return str;
        }
    }
    /// <summary>
    /// Turns JSON data into C# source: an item class for each shape, a collection class derived
    /// from List&lt;Item&gt; that fills itself in its constructor, and view-model properties that
    /// build their values on first read.
    /// </summary>
    internal class DotNetCodeGeneratingComponentRendererDataEmitter : CodeGeneratingComponentRendererDataEmitter
    {
        /// <summary>
        /// Each new data file also gets a Compile entry in the VM library project file. Example:
        /// key "Sales" writes &lt;Compile Include="Sales.cs"&gt; with a SubType of Code.
        /// </summary>
        protected override void CollectNewFileImports(string key, CodeGeneratingImportManager newFileImportsWriter)
        {
            base.CollectNewFileImports(key, newFileImportsWriter);

            VmLibraryProjectFileWriter.WriteLine("<Compile Include=\"" + key + ".cs\">");
            VmLibraryProjectFileWriter.IncreaseIndent();
            VmLibraryProjectFileWriter.WriteLine("<SubType>Code</SubType>");
            VmLibraryProjectFileWriter.DecreaseIndent();
            VmLibraryProjectFileWriter.WriteLine("</Compile>");
        }



        bool _importedDataNamespace = false;
        public DotNetCodeGeneratingComponentRendererDataEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result) : base(options, result)
        {

        }

        /// <summary>
        /// The System and System.Collections.Generic usings come before the base start so that the
        /// List&lt;T&gt; used by the generated collection and item types resolves.
        /// </summary>
        protected override void EmitLibraryFileStart(CodeGeneratingCodeWriter newFileWriter)
        {
            newFileWriter.WriteLine("using System;");
            newFileWriter.WriteLine("using System.Collections.Generic;");


            if (!this._importedDataNamespace)
            {
                this._importedDataNamespace = true;

            }


            base.EmitLibraryFileStart(newFileWriter);
        }

        protected override void EmitLibraryFileEnd(CodeGeneratingCodeWriter newFileWriter)
        {
            base.EmitLibraryFileEnd(newFileWriter);
        }

        /// <summary>
        /// ToTypeName(name, true) always equals ToTypeName(name, false) + "Item", so the collection
        /// type X always holds elements of type XItem. Pascalify runs before hyphens are replaced.
        /// </summary>
        protected override string ToTypeName(String name, bool isItem = false)
        {
            name = CodeGeneratingComponentRenderer.Pascalify(name);
            name = name.Replace("-", "_");
            if (isItem)
            {
                name += "Item";
            }
            return name;
        }

        /// <summary>
        /// Hyphens become underscores before Pascalify runs, which is the reverse of the order in
        /// ToTypeName.
        /// </summary>
        protected override string ToPropertyName(string name)
        {
            name = name.Replace("-", "_");
            return CodeGeneratingComponentRenderer.Pascalify(name);
        }
        /// <summary>
        /// Backing field names are an underscore followed by the camel form of the name, with
        /// hyphens turned into underscores first.
        /// </summary>
        protected string ToFieldName(string name)
        {
            name = name.Replace("-", "_");
            return "_" + CodeGeneratingComponentRenderer.Camelify(name);
        }

        /// <summary>
        /// Writes the item types first, then opens the collection class and its constructor,
        /// leaving two braces and two indent levels open. AddDataItem writes the this.Add(...)
        /// lines inside that constructor, and EndData closes both levels, so the calls must come in
        /// the order StartData, AddDataItem for each item, then EndData.
        /// </summary>
        protected override void StartData(string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, CodeGeneratingCodeWriter typeWriter, CodeGeneratingImportManager importsWriter)
        {
            base.StartData(refName, propertyNames, propertyTypes, typeWriter, importsWriter);

            var subClasses = this.GetItemTypes(ToTypeName(refName, true), ToTypeName(refName, false), propertyNames, propertyTypes);
            foreach (var subCls in subClasses)
            {
                EmitItemType(subCls, typeWriter, importsWriter);
            }


            typeWriter.WriteLine("");
            typeWriter.WriteLine("public class " + ToTypeName(refName, false));
            typeWriter.IncreaseIndent();
            // The base list is written on its own indented line below the class name.
            typeWriter.WriteLine(": List<" + ToTypeName(refName, true) + ">");

            typeWriter.DecreaseIndent();
            typeWriter.WriteLine("{");
            typeWriter.IncreaseIndent();

            typeWriter.WriteLine("public " + ToTypeName(refName, false) + "()");
            typeWriter.WriteLine("{");
            typeWriter.IncreaseIndent();
        }
        /// <summary>
        /// Emits a property whose getter fills a null backing field on first read. A synchronous
        /// item gets a fresh empty collection. An async item calls the collection type's static
        /// Fetch and assigns t.Result in a ContinueWith, so the getter returns null until that
        /// continuation runs. The change signal is StateHasChanged on Blazor; on other platforms it
        /// is OnPropertyChanged with the value of ToTypeName(key, false).
        /// </summary>
        protected override void EmitVMArrayProperty(string key, CodeGenerationLibraryItemContentLocation location, CodeGenerationLibraryItemContent libraryItem)
        {
            base.EmitVMArrayProperty(key, location, libraryItem);

            var expr = (ToFieldName(key) + " = new " + ToTypeName(key, false) + "(); ");
            var update = "";
            if (this.Result.Platform == CodeGenerationTargetPlatforms.Blazor)
            {
                update = " StateHasChanged();";
            }
            else 
            { 
                update = " OnPropertyChanged(\"" + ToTypeName(key, false) + "\");";
            }
            // A null libraryItem counts as synchronous.
            if (libraryItem != null && libraryItem.IsAsync )
            {
                expr = ToTypeName(key, false) + ".Fetch().ContinueWith((t) => {" + ToFieldName(key) + " = t.Result; "+ update +" });";
            }

            VmPropsWriter.WriteLine("private " + ToTypeName(key, false) + " " + ToFieldName(key) + " = null;");
            VmPropsWriter.WriteLine("public " + ToTypeName(key, false) + " " + ToPropertyName(key));
            VmPropsWriter.WriteLine("{");
            VmPropsWriter.IncreaseIndent();

            VmPropsWriter.WriteLine("get");
            VmPropsWriter.WriteLine("{");
            VmPropsWriter.IncreaseIndent();
            VmPropsWriter.WriteLine("if (" + ToFieldName(key) + " == null)");
            VmPropsWriter.WriteLine("{");
            VmPropsWriter.IncreaseIndent();
            VmPropsWriter.WriteLine(expr);
            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");
            VmPropsWriter.WriteLine("return " + ToFieldName(key) + ";");
            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");


            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");
            VmPropsWriter.WriteLine("");
        }
        /// <summary>
        /// Emits a read-only property backed by a field set to the JSON literal. Example: a number
        /// 3.5 under key k gives a double field initialised to 3.5 and a getter that returns it.
        /// </summary>
        protected override void EmitVMPrimitiveProperty(string key, JsonDictionaryValue val)
        {
            base.EmitVMPrimitiveProperty(key, val);


            VmPropsWriter.WriteLine("private " + GetPrimitivePropertyType(val.Type) + " " + ToFieldName(key) + " = " + GetPrimitivePropertyValueString(val) + ";");
            VmPropsWriter.WriteLine("public " + GetPrimitivePropertyType(val.Type) + " " + ToPropertyName(key));
            VmPropsWriter.WriteLine("{");
            VmPropsWriter.IncreaseIndent();

            VmPropsWriter.WriteLine("get");
            VmPropsWriter.WriteLine("{");
            VmPropsWriter.IncreaseIndent();
            VmPropsWriter.WriteLine("return " + ToFieldName(key) + ";");
            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");

            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");
            VmPropsWriter.WriteLine("");

        }
        /// <summary>
        /// The property type is ToTypeName(key, false) + "Item", which is the same as
        /// ToTypeName(key, true). On first read the getter builds the value from the JSON object
        /// with an object initializer.
        /// </summary>
        protected override void EmitVMSubObjectProperty(string key, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, JsonDictionaryObject itemObj)
        {
            base.EmitVMSubObjectProperty(key, propertyNames, propertyTypes, itemObj);

            VmPropsWriter.WriteLine("private " + ToTypeName(key, false) + "Item " + ToFieldName(key) + " = null;");
            VmPropsWriter.WriteLine("public " + ToTypeName(key, false) + "Item " + ToPropertyName(key));
            VmPropsWriter.WriteLine("{");
            VmPropsWriter.IncreaseIndent();

            VmPropsWriter.WriteLine("get");
            VmPropsWriter.WriteLine("{");
            VmPropsWriter.IncreaseIndent();
            VmPropsWriter.WriteLine("if (" + ToFieldName(key) + " == null)");
            VmPropsWriter.WriteLine("{");
            VmPropsWriter.IncreaseIndent();
            // The assignment spans several lines: WriteItem writes the initializer right after it,
            // and the ";" on the next line ends the statement.
            VmPropsWriter.WriteLine(ToFieldName(key) + " = ");

            WriteItem(ToTypeName(key, true), propertyNames, propertyTypes, itemObj, VmPropsWriter);
            VmPropsWriter.WriteLine(";");

            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");
            VmPropsWriter.WriteLine("return " + ToFieldName(key) + ";");
            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");


            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");
            VmPropsWriter.WriteLine("");
        }


        /// <summary>
        /// Generated data library files use the .cs extension.
        /// </summary>
        protected override string Extension
        {
            get
            {
                return ".cs";
            }
        }

        /// <summary>
        /// PropertyNames and PropertyTypes are parallel arrays read at the same index, so
        /// PropertyTypes needs at least as many entries as PropertyNames. Every property is emitted
        /// as a public auto-property with get and set.
        /// </summary>
        protected override void EmitItemType(CodeGeneratingComponentRendererDataEmitterItemType itemType, CodeGeneratingCodeWriter writer, CodeGeneratingImportManager importsWriter)
        {
            writer.WriteLine("public class " + itemType.Name);
            writer.WriteLine("{");
            writer.IncreaseIndent();

            for (int i = 0; i < itemType.PropertyNames.Length; i++)
            {
                string propertyName = itemType.PropertyNames[i];
                CodeGeneratingComponentRendererDataEmitterPropertyType propertyType = itemType.PropertyTypes[i];
                writer.WriteLine("public " + GetPropertyType(itemType, propertyName, propertyType) + " " + ToPropertyName(propertyName) + " { get; set; }");
            }

            writer.DecreaseIndent();
            writer.WriteLine("}");
        }

        /// <summary>
        /// Every JSON number maps to double; null and any unlisted type map to object.
        /// </summary>
        private string GetPrimitivePropertyType(JsonDictionaryValueType type)
        {
            switch (type)
            {
                case JsonDictionaryValueType.BooleanValue:
                    return "bool";
                case JsonDictionaryValueType.NumberValue:
                    return "double";
                case JsonDictionaryValueType.StringValue:
                    return "string";
                case JsonDictionaryValueType.NullValue:
                default:
                    return "object";
            }
        }
        /// <summary>
        /// Arrays map to List&lt;Owner_PropItem&gt; and sub-objects map to Owner_Prop, the same
        /// names WriteItem builds for their initializers. Example: if owner SalesItem has an array
        /// property whose ToPropertyName is Regions, its type is List&lt;SalesItem_RegionsItem&gt;.
        /// </summary>
        private string GetPropertyType(CodeGeneratingComponentRendererDataEmitterItemType itemType, string name, CodeGeneratingComponentRendererDataEmitterPropertyType type)
        {
            if (type.IsArray)
            {
                return "List<" + itemType.Name + "_" + ToPropertyName(name) + "Item" + ">";
            }
            if (type.IsSubObject)
            {
                return itemType.Name + "_" + ToPropertyName(name);
            }
            switch (type.JsonType)
            {
                case JsonDictionaryValueType.BooleanValue:
                    return "bool";
                case JsonDictionaryValueType.NumberValue:
                    return "double";
                case JsonDictionaryValueType.StringValue:
                    return "string";
                case JsonDictionaryValueType.NullValue:
                default:
                    return "object";
            }
        }

        /// <summary>
        /// Closes the constructor first and then the class that StartData opened.
        /// </summary>
        protected override void EndData(string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, CodeGeneratingCodeWriter typeWriter)
        {
            base.EndData(refName, propertyNames, propertyTypes, typeWriter);
            typeWriter.DecreaseIndent();
            typeWriter.WriteLine("}");

            typeWriter.DecreaseIndent();
            typeWriter.WriteLine("}");
        }

        /// <summary>
        /// Each data item becomes one this.Add(new XItem() { ... }); statement inside the
        /// collection constructor.
        /// </summary>
        protected override void AddDataItem(string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, JsonDictionaryItem item, int i, CodeGeneratingCodeWriter typeWriter)
        {
            base.AddDataItem(refName, propertyNames, propertyTypes, item, i, typeWriter);

            typeWriter.Write("this.Add(");

            this.WriteItem(ToTypeName(refName, true), propertyNames, propertyTypes, item, typeWriter);

            typeWriter.WriteLine(");");
        }


        /// <summary>
        /// Writes a JSON item as a C# expression, calling itself for nested values. Null gives
        /// "null". An array gives a List initializer whose elements all share typeName and the same
        /// property lists. An object gives an object initializer. Any other non-null item writes
        /// nothing.
        /// </summary>
        private void WriteItem(string typeName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, JsonDictionaryItem item, CodeGeneratingCodeWriter typeWriter)
        {
            if (item == null)
            {
                typeWriter.Write("null");
                return;
            }
            if (item is JsonDictionaryArray)
            {
                JsonDictionaryArray itemArr = (JsonDictionaryArray)item;
                typeWriter.WriteLine("new List<" + typeName + ">()");
                typeWriter.WriteLine("{");
                typeWriter.IncreaseIndent();

                // A null or empty Items array still yields an empty collection initializer.
                if (itemArr.Items != null && itemArr.Items.Length > 0)
                {
                    for (int i = 0; i < itemArr.Items.Length; i++)
                    {
                        // A comma goes before every element except the first, so no comma trails
                        // the last element.
                        if (i > 0)
                        {
                            typeWriter.WriteLine(",");
                        }

                        this.WriteItem(typeName, propertyNames, propertyTypes, itemArr.Items[i], typeWriter);
                    }
                }

                typeWriter.DecreaseIndent();
                typeWriter.WriteLine("}");
            }
            else if (item is JsonDictionaryObject)
            {
                JsonDictionaryObject itemObj = (JsonDictionaryObject)item;
                typeWriter.WriteLine("new " + typeName + "()");
                typeWriter.WriteLine("{");
                typeWriter.IncreaseIndent();
                bool wroteProperty = false;
                for (int i = 0; i < propertyNames.Length; i++)
                {
                    string propName = propertyNames[i];
                    CodeGeneratingComponentRendererDataEmitterPropertyType propType = propertyTypes[i];
                    // Properties missing from the object are left out of the initializer and keep
                    // their default values; the rest follow the order of propertyNames.
                    if (itemObj.ContainsKey(propName))
                    {
                        // A comma precedes every property after the first one written.
                        if (wroteProperty)
                        {
                            typeWriter.WriteLine(",");
                        }
                        wroteProperty = true;
                        typeWriter.Write(ToPropertyName(propName) + " = ");
                        if (propType.IsArray)
                        {
                            // Array and sub-object properties recurse with the nested property
                            // lists and the same Owner_Prop naming that GetPropertyType uses.
                            string subTypeName = typeName + "_" + ToPropertyName(propName) + "Item";
                            this.WriteItem(subTypeName, propType.SubObjectPropertyNames, propType.SubObjectPropertyTypes, itemObj[propName], typeWriter);
                        }
                        else if (propType.IsSubObject)
                        {
                            string subTypeName = typeName + "_" + ToPropertyName(propName);
                            this.WriteItem(subTypeName, propType.SubObjectPropertyNames, propType.SubObjectPropertyTypes, itemObj[propName], typeWriter);
                        }
                        else
                        {
                            // Any property that is neither an array nor a sub-object must hold a
                            // JsonDictionaryValue, or this cast throws.
                            JsonDictionaryValue propValue = (JsonDictionaryValue)itemObj[propName];
                            typeWriter.Write(this.GetPropertyValueString(propType, propValue));
                        }
                    }
                }
                // The final newline puts the closing brace on its own line. That brace has no
                // newline after it, so callers can append ")", ";" or "," directly.
                typeWriter.WriteLine("");
                typeWriter.DecreaseIndent();
                typeWriter.Write("}");
            }
        }


        /// <summary>
        /// The branch follows the declared schema type (type.JsonType), not the value's own type.
        /// Booleans give true or false. A number whose wrapper or Value is null gives double.NaN.
        /// Strings become verbatim literals with doubled quotes, and a null string Value gives
        /// null.
        /// </summary>
        protected override string GetPropertyValueString(CodeGeneratingComponentRendererDataEmitterPropertyType type, JsonDictionaryValue jsonVal)
        {
            switch (type.JsonType)
            {
                case JsonDictionaryValueType.BooleanValue:
                    return (bool)jsonVal.Value ? "true" : "false";
                case JsonDictionaryValueType.NumberValue:
                    if (jsonVal == null || jsonVal.Value == null)
                    {
                        return "double.NaN";
                    }
                    // Invariant culture keeps the decimal point, so 1.5 is written as 1.5 and not
                    // 1,5 under a culture that uses comma decimals. Value must be a boxed double,
                    // because unboxing any other numeric type throws.
                    return ((double)jsonVal.Value).ToString(CultureInfo.InvariantCulture);
                case JsonDictionaryValueType.StringValue:
                    if (jsonVal.Value == null)
                    {
                        return "null";
                    }
                    // In a verbatim literal, backslashes and newlines are kept as written and only
                    // quotes need doubling. Example: He said "hi" becomes @"He said ""hi""".
                    return "@\"" + ((string)jsonVal.Value).Replace("\"", "\"\"") + "\"";
                case JsonDictionaryValueType.NullValue:
                    return "null";
                case JsonDictionaryValueType.ArrayValue:
                case JsonDictionaryValueType.ObjectValue:
                case JsonDictionaryValueType.Invalid:
                default:
                    return "";
            }
        }

        /// <summary>
        /// The branch follows the value's own Type. Unlike GetPropertyValueString, a null Value is
        /// not special-cased for numbers or strings, and array, object or invalid values give an
        /// empty string.
        /// </summary>
        protected string GetPrimitivePropertyValueString(JsonDictionaryValue jsonVal)
        {
            switch (jsonVal.Type)
            {
                case JsonDictionaryValueType.BooleanValue:
                    return (bool)jsonVal.Value ? "true" : "false";
                case JsonDictionaryValueType.NumberValue:
                   return ((double)jsonVal.Value).ToString(CultureInfo.InvariantCulture);
                case JsonDictionaryValueType.StringValue:
                    return "@\"" + ((string)jsonVal.Value).Replace("\"", "\"\"") + "\"";
                case JsonDictionaryValueType.NullValue:
                    return "null";
                case JsonDictionaryValueType.ArrayValue:
                case JsonDictionaryValueType.ObjectValue:
                case JsonDictionaryValueType.Invalid:
                default:
                    return "";
            }
        }
    }
    /// <summary>
    /// Records package references for modules and, when description modules are turned on, writes a
    /// lazily built Renderer property that registers them.
    /// </summary>
    internal class DotNetCodeGeneratingComponentRendererModuleEmitter : CodeGeneratingComponentRendererModuleEmitter
    {
        /// <summary>
        /// Decides the Prefix string and whether a "withDescriptions" marker is honoured.
        /// </summary>
        CodeGenerationTargetPlatforms _platform;
        public DotNetCodeGeneratingComponentRendererModuleEmitter(CodeGenerationTargetPlatforms platform, CodeGenerationRendererOptions options, CodeGeneratingRendererResult result) : base(options, result)
        {
            this._platform = platform;
        }

        /// <summary>
        /// Counts the modules passed to EmitModule since StartModules; a honoured
        /// "withDescriptions" marker returns early and is not counted.
        /// </summary>
        private int _moduleCount = 0;

        protected int ModuleCount
        {
            get
            {
                return _moduleCount;
            }
        }

        /// <summary>
        /// Resets the module count and the header flag, so a new cycle writes the Renderer header
        /// again.
        /// </summary>
        protected override void StartModules()
        {
            base.StartModules();
            this._moduleCount = 0;
            this._wroteRendererHeader = false;
        }


        private Dictionary<string, List<string>> _moduleMaps = new Dictionary<string, List<string>>();
        /// <summary>
        /// Returns the prefix string for WPF, Windows Forms or Blazor, and an empty string for any
        /// other platform.
        /// </summary>
        protected string Prefix
        {
            get
            {
                switch (this._platform)
                {
                    case CodeGenerationTargetPlatforms.WPF:
                        return "Xam";
                    case CodeGenerationTargetPlatforms.WindowsForms:
                        return "Ultra";
                    case CodeGenerationTargetPlatforms.Blazor:
                        return "Igb";
                    default:
                        return "";
                }
            }
        }

        private bool _emitDescriptionModules = false;
        private bool _wroteRendererHeader = false;
        /// <summary>
        /// A module string is either "Name", which is both the package ref and the module, or
        /// "Package/Name"; any segments after the second are ignored. Modules passed before the
        /// marker get package refs but no registration line. Example: after the marker,
        /// "Pkg/FooModule" adds package ref Pkg and writes FooDescriptionModule.Register(context);.
        /// </summary>
        protected override void EmitModule(TypeDescriptionContext context, string modString, bool isWebSpecificModule)
        {
            base.EmitModule(context, modString, isWebSpecificModule);

            if (modString == "withDescriptions" && this._platform != CodeGenerationTargetPlatforms.Blazor)
            {
                this._emitDescriptionModules = true;
                return;
            }
            string actualModString = "";
            string[] parts = modString.Split('/');
            if (parts.Length == 1)
            {
                actualModString = parts[0];
                Result.AddPackageRef(actualModString);
            }
            else
            {
                Result.AddPackageRef(parts[0]);
                actualModString = parts[1];
            }

            if (this._emitDescriptionModules)
            {
                // The header is written once per cycle and leaves three blocks open (the property,
                // the getter and the if) for EndModules to close.
                if (!this._wroteRendererHeader)
                {
                    this._wroteRendererHeader = true;
                    this.DescriptionRegisterWriter.WriteLine("private ComponentRenderer _componentRenderer = null;");
                    this.DescriptionRegisterWriter.WriteLine("public ComponentRenderer Renderer");
                    this.DescriptionRegisterWriter.WriteLine("{");
                    this.DescriptionRegisterWriter.IncreaseIndent();
                    this.DescriptionRegisterWriter.WriteLine("get");
                    this.DescriptionRegisterWriter.WriteLine("{");
                    this.DescriptionRegisterWriter.IncreaseIndent();
                    this.DescriptionRegisterWriter.WriteLine("if (this._componentRenderer == null)");
                    this.DescriptionRegisterWriter.WriteLine("{");
                    this.DescriptionRegisterWriter.IncreaseIndent();
                    this.DescriptionRegisterWriter.WriteLine("this._componentRenderer = new ComponentRenderer();");
                    this.DescriptionRegisterWriter.WriteLine("var context = this._componentRenderer.Context;");
                    
                }
                string mName = actualModString;
                // Only names ending in "Module" are rewritten: "ChartModule" becomes
                // "ChartDescriptionModule", while "Charts" stays as it is.
                if (mName.EndsWith("Module"))
                {
                    mName = mName.Substring(0, mName.Length - "Module".Length);
                    mName += "DescriptionModule";
                }
                this.DescriptionRegisterWriter.WriteLine(mName + ".Register(context);");
            }




            this._moduleCount++;
        }

        /// <summary>
        /// When description modules are on, closes the if block, getter and property opened by the
        /// header, with the return of _componentRenderer between the if and the getter's end, and
        /// adds the description namespace using.
        /// </summary>
        protected override void EndModules()
        {
            base.EndModules();

            if (this._emitDescriptionModules)
            {
                this.DescriptionImportsWriter.AddUsing("using Infragistics.Controls.Description;");
                this.DescriptionRegisterWriter.DecreaseIndent();
                this.DescriptionRegisterWriter.WriteLine("}");
                this.DescriptionRegisterWriter.DecreaseIndent();
                this.DescriptionRegisterWriter.WriteLine("return this._componentRenderer;");
                this.DescriptionRegisterWriter.WriteLine("}");
                this.DescriptionRegisterWriter.DecreaseIndent();
                this.DescriptionRegisterWriter.WriteLine("}");
            }

        }
    }

}
