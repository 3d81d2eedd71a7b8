/*
 * Generates TypeScript source from a component description: data classes, view-model getters,
 * module registration lists and Angular templates. The data emitter turns JSON-shaped rows into
 * exported item classes and an Array subclass whose constructor pushes every row, and writes
 * view-model getters that create, fetch or load each data set on first read. The module emitter
 * writes a comma-separated list of prefixed module names, grouping their imports by package; once
 * the "withDescriptions" marker is seen, it also writes a lazily built renderer getter that
 * registers description modules. The Angular template emitter writes element markup with bound
 * attributes and collects @ViewChild fields and lazy getters into a separate binding writer,
 * handing code-behind output to its Angular code-behind sibling. StartData/EndData and
 * StartModules/EndModules open and close braces and indent levels between them, so each pair must
 * be called together and in order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Writes TypeScript for data sets: item classes, a collection class per data set, and
    /// view-model fields and getters in VmPropsWriter.
    /// </summary>
    class TSCodeGeneratingComponentRendererDataEmitter : CodeGeneratingComponentRendererDataEmitter
    {
        Dictionary<CodeGeneratingCodeWriter, int> _importsCount = new Dictionary<CodeGeneratingCodeWriter, int>();
        public TSCodeGeneratingComponentRendererDataEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result) : base(options, result)
        {

        }
        
        /// <summary>
        /// Item types reuse the collection name with an "Item" suffix, so the collection class and
        /// its element class differ only by that suffix. Hyphens become underscores after
        /// Pascalifying because a hyphen is not valid in a TypeScript identifier.
        /// </summary>
        protected override string ToTypeName(string name, bool isItem = false)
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
        /// WriteItem and EmitItemType both name keys through this method, so object literals and
        /// class declarations agree. When ResolvedSkipAlterDataCasing is set, the JSON casing is
        /// kept and only hyphens change.
        /// </summary>
        protected override string ToPropertyName(string name)
        {
            name = name.Replace("-", "_");
            if (Options.ResolvedSkipAlterDataCasing)
            {
                return name;
            }
            return CodeGeneratingComponentRenderer.Camelify(name);
        }

        /// <summary>
        /// The backing-field name is always camelified with a leading underscore, even when
        /// ToPropertyName keeps the JSON casing. The public getters pair it with Camelify(key)
        /// directly.
        /// </summary>
        protected string ToFieldName(string name)
        {
            name = name.Replace("-", "_");
            return "_" + CodeGeneratingComponentRenderer.Camelify(name);
        }

   

        protected override string Extension => ".ts";

        /// <summary>
        /// Item classes are written first, then the collection class and its constructor are opened
        /// and left open. AddDataItem writes one push per row inside that constructor, and EndData
        /// closes both braces and both indent levels.
        /// </summary>
        protected override void StartData(string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, CodeGeneratingCodeWriter typeWriter, CodeGeneratingImportManager importsWriter)
        {
            base.StartData(refName, propertyNames, propertyTypes, typeWriter, importsWriter);

            // this is to account for different item types matching through the levels of the json
            var itemTypes = GetItemTypes(ToTypeName(refName, true), ToTypeName(refName, false), propertyNames, propertyTypes);
            // Each item type returned by the base class's GetItemTypes becomes its own exported
            // class ahead of the collection class, covering the distinct item shapes nested at
            // different levels of the JSON.
            foreach (var itemType in itemTypes)
            {
                this.EmitItemType(itemType, typeWriter, importsWriter);
            }

            // Both branches register the same named import of the collection type from "./" plus
            // its type name.
            if (importsWriter == this.VmImportsWriter)
            {
                importsWriter.AddPackageImport("./" + ToTypeName(refName, false), ToTypeName(refName, false));
            }
            else
            {
                importsWriter.AddPackageImport("./" + ToTypeName(refName, false), ToTypeName(refName, false));
            }
            // The collection extends Array of its item class, so an instance of the generated type
            // is itself the array of rows.
            typeWriter.WriteLine("export class " + ToTypeName(refName, false) + " extends Array<"+ ToTypeName(refName, true)+"> {");

            typeWriter.IncreaseIndent();
            // A TypeScript derived-class constructor must call super() before it touches this, so
            // super() is written before any this.push line.
            typeWriter.WriteLine("public constructor() {");
            typeWriter.IncreaseIndent();
            typeWriter.WriteLine("super();");
        }

        /// <summary>
        /// Writes a private backing field and a public getter for one array data set. The location
        /// decides the field type and initial value: CDN gives any[] starting at null and fetched
        /// on first read; JsonFile gives any[] initialised to the expression named by the type
        /// name; Code keeps the generated type and constructs it on first read.
        /// </summary>
        protected override void EmitVMArrayProperty(string key, CodeGenerationLibraryItemContentLocation location, CodeGenerationLibraryItemContent libraryItem)
        {
            base.EmitVMArrayProperty(key, location, libraryItem);
            // The CDN URL is the configured base path plus the type name plus ".json".
            string path = Options.CDNBasePath + ToTypeName(key, false) + ".json";
            string notifyCode = "";
            // After an async load, the generated code must prompt the framework to render again.
            // React calls setState({}), Web Components calls _bind when it exists, and Angular
            // calls markForCheck on _detector. Other platforms get an empty string and no
            // notification.
            if (Result.Platform == CodeGenerationTargetPlatforms.React)
            {
                notifyCode = "this.setState({}); ";
            }
            if (Result.Platform == CodeGenerationTargetPlatforms.WebComponents)
            {
                notifyCode = "if ((this as any)._bind) { (this as any)._bind(); } ";
            }
            if (Result.Platform == CodeGenerationTargetPlatforms.Angular)
            {
                notifyCode = "this._detector.markForCheck(); ";
            }
            string name = ToTypeName(key, false);
            string initial = "null";
            switch (location)
            {
                case CodeGenerationLibraryItemContentLocation.CDN:
                    name = "any[]";
                    break;
                case CodeGenerationLibraryItemContentLocation.JsonFile:
                    name = "any[]";
                    initial = ToTypeName(key, false);
                    break;
                case CodeGenerationLibraryItemContentLocation.Code:
                    break;
            }
            VmPropsWriter.WriteLine("private " + ToFieldName(key) + ": " + name + " = " + initial+";");
            // The Fetching flag exists only where the getter starts an async load, so repeated
            // reads while the load is pending do not start another one.
            if (location == CodeGenerationLibraryItemContentLocation.CDN || (libraryItem != null && libraryItem.IsAsync) )
            {
                VmPropsWriter.WriteLine("private " + ToFieldName(key) + "Fetching: boolean = false;");
            }
            VmPropsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(key)+ "(): " + name + " {");
            VmPropsWriter.IncreaseIndent();
            // An async library item takes precedence over the location. Its data comes from the
            // type's static fetch() instead of the CDN URL or a constructor.
            if (libraryItem != null && libraryItem.IsAsync)
            {
                VmPropsWriter.WriteLine("if (this." + ToFieldName(key) + " == null && !this." + ToFieldName(key) + "Fetching)");
                VmPropsWriter.WriteLine("{");
                VmPropsWriter.IncreaseIndent();
                VmPropsWriter.WriteLine("this." + ToFieldName(key) + "Fetching = true;");
                VmPropsWriter.WriteLine("( async () => { this." + ToFieldName(key) + " = await (await " + ToTypeName(key, false) + ".fetch()); " + notifyCode + " })();");
                VmPropsWriter.DecreaseIndent();
                VmPropsWriter.WriteLine("}");
            }
            else
            {
                // On the first read the getter returns null, starts the fetch, parses the JSON
                // into the field and then notifies the framework. Later reads return the loaded
                // array.
                if (location == CodeGenerationLibraryItemContentLocation.CDN)
                {
                    VmPropsWriter.WriteLine("if (this." + ToFieldName(key) + " == null && !this." + ToFieldName(key) + "Fetching)");
                    VmPropsWriter.WriteLine("{");
                    VmPropsWriter.IncreaseIndent();
                    VmPropsWriter.WriteLine("this." + ToFieldName(key) + "Fetching = true;");
                    VmPropsWriter.WriteLine("( async () => { this." + ToFieldName(key) + " = await (await fetch('" + path + "')).json(); " + notifyCode + " })();");
                    VmPropsWriter.DecreaseIndent();
                    VmPropsWriter.WriteLine("}");
                }
                // Code-located data is built synchronously on first read. JsonFile has no branch
                // because its field already starts with the imported value.
                if (location == CodeGenerationLibraryItemContentLocation.Code)
                {
                    VmPropsWriter.WriteLine("if (this." + ToFieldName(key) + " == null)");
                    VmPropsWriter.WriteLine("{");
                    VmPropsWriter.IncreaseIndent();
                    VmPropsWriter.WriteLine("this." + ToFieldName(key) + " = new " + ToTypeName(key, false) + "();");
                    VmPropsWriter.DecreaseIndent();
                    VmPropsWriter.WriteLine("}");
                }
            }
            VmPropsWriter.WriteLine("return this." + ToFieldName(key) +";");
            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");
            VmPropsWriter.WriteLine("");

        }
        /// <summary>
        /// Writes a field initialised with the JSON literal and a read-only getter. For example, a
        /// number value 2 under key "rate" becomes "private _rate: number = 2;" followed by "public
        /// get rate(): number".
        /// </summary>
        protected override void EmitVMPrimitiveProperty(string key, JsonDictionaryValue val)
        {
            base.EmitVMPrimitiveProperty(key, val);
            VmPropsWriter.WriteLine("private " + ToFieldName(key) + ": "+ GetPrimitivePropertyType(val.Type) +" = " + GetPrimitivePropertyValueString(val) + ";");
            VmPropsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(key) + "(): " + GetPrimitivePropertyType(val.Type) + " {");
            VmPropsWriter.IncreaseIndent();
            VmPropsWriter.WriteLine("return this." + ToFieldName(key) + ";");
            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");
            VmPropsWriter.WriteLine("");
        }
        /// <summary>
        /// Writes a field typed as the key's item class and a getter that builds the object on
        /// first read. WriteItem emits a "new ...({ ... })" expression directly after "this._field
        /// = ".
        /// </summary>
        protected override void EmitVMSubObjectProperty(string key, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, JsonDictionaryObject itemObj)
        {
            base.EmitVMSubObjectProperty(key, propertyNames, propertyTypes, itemObj);

            
            VmPropsWriter.WriteLine("private " + ToFieldName(key)  +": "+ ToTypeName(key, false) + "Item = null;");
            VmPropsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(key) + "(): " + ToTypeName(key, false) + "Item {");
            VmPropsWriter.IncreaseIndent();
            VmPropsWriter.WriteLine("if (this." + ToFieldName(key) + " == null)");
            VmPropsWriter.WriteLine("{");
            VmPropsWriter.IncreaseIndent();
            VmPropsWriter.WriteLine("this." + ToFieldName(key) + " = ");
            this.WriteItem(ToTypeName(key, true), propertyNames, propertyTypes, itemObj, VmPropsWriter);
            VmPropsWriter.WriteLine("}");
            VmPropsWriter.WriteLine("return this." + ToFieldName(key) + ";");
            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");
            VmPropsWriter.WriteLine("");

        }
        /// <summary>
        /// Brings in a generated raw file as a named import of the same name from the sibling
        /// module "./" plus key.
        /// </summary>
        protected override void AddImportsForRawFile(string key, CodeGeneratingImportManager newFileImportsWriter)
        {
            newFileImportsWriter.AddPackageImport("./" + key, key);
        }

        /// <summary>
        /// JSON files are default-imported, so the whole file content becomes the value bound to
        /// key.
        /// </summary>
        protected override void AddImportsForRawJsonFile(string key, string file, CodeGeneratingImportManager newFileImportsWriter)
        {
            newFileImportsWriter.AddDefaultImport("./" + file, key);
        }

        /// <summary>
        /// Merge returns a new manager, so VmLibraryImportsWriter is reassigned to hold the
        /// combined imports of every new file seen so far.
        /// </summary>
        protected override void CollectNewFileImports(string key, CodeGeneratingImportManager newFileImportsWriter)
        {
            VmLibraryImportsWriter = CodeGeneratingImportManager.Merge(VmLibraryImportsWriter, newFileImportsWriter);
        }

       
        /// <summary>
        /// Each item class gets a constructor taking Partial of itself and copying it with
        /// Object.assign. That is what lets WriteItem build instances from plain object literals.
        /// </summary>
        protected override void EmitItemType(CodeGeneratingComponentRendererDataEmitterItemType itemType, CodeGeneratingCodeWriter writer, CodeGeneratingImportManager importsWriter)
        {
            if (importsWriter == this.VmImportsWriter)
            {
                importsWriter.AddPackageImport("./" + itemType.DataName, itemType.Name);
            }
            else
            {
                importsWriter.AddPackageImport("./" + itemType.DataName, itemType.Name);
            }
            writer.WriteLine("export class " + itemType.Name + " {");
            writer.IncreaseIndent();
            writer.WriteLine("public constructor(init: Partial<" + itemType.Name +">) {");
            writer.IncreaseIndent();
            writer.WriteLine("Object.assign(this, init);");
            writer.DecreaseIndent();
            writer.WriteLine("}");
            writer.WriteLine("");

            // PropertyNames and PropertyTypes are parallel arrays, so index i in one describes the
            // same property as index i in the other.
            for (int i = 0; i < itemType.PropertyNames.Length; i++)
            {
                var propertyName = itemType.PropertyNames[i];
                var propertyType = itemType.PropertyTypes[i];
                writer.WriteLine("public " + this.ToPropertyName(propertyName) + ": " + this.GetPropertyType(itemType, propertyName, propertyType) + ";");
            }
            writer.DecreaseIndent();
            writer.WriteLine("");


            
            writer.WriteLine("}");
        }

        /// <summary>
        /// Maps a JSON value kind to a TypeScript type. Null values and any unlisted kind fall back
        /// to "any".
        /// </summary>
        private string GetPrimitivePropertyType(JsonDictionaryValueType type)
        {
            switch (type)
            {
                case JsonDictionaryValueType.BooleanValue:
                    return "boolean";
                case JsonDictionaryValueType.NumberValue:
                    return "number";
                case JsonDictionaryValueType.StringValue:
                    return "string";
                case JsonDictionaryValueType.NullValue:
                    return "any";
            }
            return "any";
        }

        /// <summary>
        /// Nested types are named by joining the parent item type, an underscore and the
        /// Pascalified property name. These names must stay identical to the accessor names
        /// WriteItem builds, or the declarations and constructors will not match.
        /// </summary>
        private string GetPropertyType(CodeGeneratingComponentRendererDataEmitterItemType itemType, string name, CodeGeneratingComponentRendererDataEmitterPropertyType type)
        {
            // Array properties take the element class name plus "Item[]". For example, item type
            // "SalesItem" with array property "regions" yields "SalesItem_" + Pascalify("regions")
            // + "Item[]".
            if (type.IsArray)
            {
                return itemType.Name + "_" + CodeGeneratingComponentRenderer.Pascalify(this.ToPropertyName(name)) + "Item[]";
            }
            if (type.IsSubObject)
            {
                // Like the array case and WriteItem, this type name is Pascalified, so it
                // matches WriteItem's sub-object constructor name.
                return itemType.Name + "_" + CodeGeneratingComponentRenderer.Pascalify(this.ToPropertyName(name));
            }

            switch (type.JsonType)
            {
                case JsonDictionaryValueType.BooleanValue:
                    return "boolean";
                case JsonDictionaryValueType.NumberValue:
                    return "number";
                case JsonDictionaryValueType.StringValue:
                    return "string";
                case JsonDictionaryValueType.NullValue:
                    return "any";
            }
            return "any";

        }
        /// <summary>
        /// Closes the constructor opened in StartData, then the class, with one DecreaseIndent
        /// before each brace so the indentation matches what StartData raised.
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
        /// Each row becomes one this.push(new ItemType({...})); statement inside the open
        /// constructor, so rows keep their input order.
        /// </summary>
        protected override void AddDataItem(string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, JsonDictionaryItem item, int i, 
            CodeGeneratingCodeWriter typeWriter)
        {
            base.AddDataItem(refName, propertyNames, propertyTypes, item, i, typeWriter);
            typeWriter.Write("this.push(");
            this.WriteItem(ToTypeName(refName, true), propertyNames, propertyTypes, item, typeWriter);
            typeWriter.WriteLine(");");
        }

        /// <summary>
        /// Recursively writes a row as a TypeScript expression. Null becomes "null", an array
        /// becomes a bracketed list with every element written using the same type and property
        /// lists, and an object becomes "new typeName({ ... })" ending in "})" without a newline,
        /// so the caller adds any terminator.
        /// </summary>
        private void WriteItem(string typeName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, 
            JsonDictionaryItem item, CodeGeneratingCodeWriter typeWriter)
        {
            if (item == null)
            {
                typeWriter.Write("null");
                return;
            }
            if (item is JsonDictionaryArray)
            {
                var arr = (JsonDictionaryArray)item;
                typeWriter.WriteLine("[");
                typeWriter.IncreaseIndent();
                // A null or empty Items array leaves only the brackets, producing an empty array
                // literal.
                if (arr.Items != null && arr.Items.Length > 0)
                {
                    for (int i = 0; i < arr.Items.Length; i++)
                    {
                        if (i > 0)
                        {
                            typeWriter.WriteLine(",");
                        }
                        this.WriteItem(typeName, propertyNames, propertyTypes,  arr.Items[i], typeWriter);
                    }
                }
                typeWriter.DecreaseIndent();
                typeWriter.WriteLine("]");
            }
            else if (item is JsonDictionaryObject)
            {
                var obj = (JsonDictionaryObject)item;
                typeWriter.WriteLine("new " + typeName +"(");
                typeWriter.WriteLine("{");
                typeWriter.IncreaseIndent();
                // Keys follow the schema's propertyNames, not the object's own members. Every row
                // therefore lists the same properties in the same order, with a comma and newline
                // between them.
                for (int i = 0; i < propertyNames.Length; i++)
                {
                    string propertyName = propertyNames[i];
                    CodeGeneratingComponentRendererDataEmitterPropertyType propertyType = propertyTypes[i];
                    if (i > 0)
                    {
                        typeWriter.WriteLine(",");
                    }
                    typeWriter.Write(this.ToPropertyName(propertyName) + ": ");
                    if (propertyType.IsArray)
                    {
                        // An array property recurses with its element class name and the
                        // sub-object's own name and type lists, so each element is built with its
                        // nested constructor.
                        var accessor = typeName + "_" + CodeGeneratingComponentRenderer.Pascalify(this.ToPropertyName(propertyName)) + "Item";
                        this.WriteItem(accessor, propertyType.SubObjectPropertyNames, propertyType.SubObjectPropertyTypes,  obj[propertyName], typeWriter);
                    }
                    else if (propertyType.IsSubObject)
                    {
                        var accessor = typeName + "_" + CodeGeneratingComponentRenderer.Pascalify(this.ToPropertyName(propertyName));
                        this.WriteItem(accessor, propertyType.SubObjectPropertyNames, propertyType.SubObjectPropertyTypes,  obj[propertyName], typeWriter);
                    }
                    else
                    {
                        // Any property that is neither an array nor a sub-object is treated as a
                        // primitive JSON value.
                        var val = (JsonDictionaryValue)obj[propertyName];
                        typeWriter.Write(this.GetPropertyValueString(propertyType, val));
                    }
                    
                }
                typeWriter.WriteLine("");
                typeWriter.DecreaseIndent();
                typeWriter.Write("})");
            }
        }

        /// <summary>
        /// The literal is chosen by the schema's declared JsonType, not by the value's own kind. A
        /// null Value gives "null" whatever the declared type, and an unlisted type gives an empty
        /// string.
        /// </summary>
        protected override string GetPropertyValueString(CodeGeneratingComponentRendererDataEmitterPropertyType type, JsonDictionaryValue jsonVal)
        {
            if (jsonVal.Value == null)
            {
                return "null";
            }
            switch (type.JsonType)
            {
                case JsonDictionaryValueType.BooleanValue:
                    // Booleans map to the lowercase "true" and "false" of TypeScript rather than
                    // to .NET's "True" and "False".
                    return ((bool)jsonVal.Value) == false ? "false" : "true";
                case JsonDictionaryValueType.NumberValue:
                    // The invariant culture is used, so the emitted number literal does not
                    // depend on the machine's locale settings.
                    return ((double)jsonVal.Value).ToString(CultureInfo.InvariantCulture);
                case JsonDictionaryValueType.StringValue:
                    // Strings are wrapped in backticks, so the emitted literal is a TypeScript
                    // template string.
                    return "`" + ((string)jsonVal.Value) + "`";
                case JsonDictionaryValueType.NullValue:
                    return "null";
                    
            }
            return "";
        }

        /// <summary>
        /// Unlike GetPropertyValueString, the literal here is picked from the value's own Type,
        /// since view-model primitives have no schema.
        /// </summary>
        protected string GetPrimitivePropertyValueString(JsonDictionaryValue jsonVal)
        {
            switch (jsonVal.Type)
            {
                case JsonDictionaryValueType.BooleanValue:
                    return ((bool)jsonVal.Value) == false ? "false" : "true";
                case JsonDictionaryValueType.NumberValue:
                    // With the invariant culture, 1234.5 is written as "1234.5" even on machines
                    // whose locale uses a comma as the decimal separator.
                    return ((double)jsonVal.Value).ToString(CultureInfo.InvariantCulture);
                case JsonDictionaryValueType.StringValue:
                    return "`" + ((string)jsonVal.Value) + "`";
                case JsonDictionaryValueType.NullValue:
                    return "null";

            }
            return "";
        }
    }
    /// <summary>
    /// Writes a comma-separated list of prefixed module names into Writer and records the import
    /// each one needs. Optionally it also builds a renderer getter that registers description
    /// modules.
    /// </summary>
    class TSCodeGeneratingComponentRendererModuleEmitter : CodeGeneratingComponentRendererModuleEmitter
    {
        CodeGenerationTargetPlatforms _platform;
        /// <summary>
        /// Counts the modules actually written, so a comma is placed only between entries.
        /// </summary>
        int _moduleCount = 0;
        /// <summary>
        /// Set by the "withDescriptions" marker. Only modules emitted after the marker get
        /// description registration.
        /// </summary>
        bool _emitDescriptionModules = false;
        /// <summary>
        /// Ensures the renderer getter header is written only once, by the first description
        /// module.
        /// </summary>
        bool _emittedRenderer = false;

        /// <summary>
        /// Maps each package name to the prefixed module names imported from it. EndModules turns
        /// each entry into a named import.
        /// </summary>
        Dictionary<string, List<string>> _moduleMaps = new Dictionary<string, List<string>>();
        /// <summary>
        /// Import expressions taken from metadata overrides, used in place of a package import. The
        /// set removes duplicates.
        /// </summary>
        HashSet<string> _importExpressions = new HashSet<string>();
       
        public TSCodeGeneratingComponentRendererModuleEmitter(CodeGenerationTargetPlatforms platform, CodeGenerationRendererOptions options, CodeGeneratingRendererResult result) : base(options, result)
        {
          _platform = platform;
        }

        /// <summary>
        /// Only the module count is reset. The package map, override set and description flags keep
        /// their contents.
        /// </summary>
        protected override void StartModules()
        {
            base.StartModules();
            _moduleCount = 0;
        }

        /// <summary>
        /// Prefix placed before every module name, chosen per platform; other platforms get an
        /// empty string.
        /// </summary>
        protected string Prefix
        {
            get
            {
                switch (_platform)
                {
                    case CodeGenerationTargetPlatforms.Angular:
                        return "Igx";
                    case CodeGenerationTargetPlatforms.React:
                        return "Igr";
                    case CodeGenerationTargetPlatforms.WebComponents:
                        return "Igc";
                }

                return "";
            }
        }
        /// <summary>
        /// Lower-case platform segment used in every package name built below.
        /// </summary>
        protected string PlatformLower
        {
            get
            {
                switch (_platform)
                {
                    case CodeGenerationTargetPlatforms.Angular:
                        return "angular";
                    case CodeGenerationTargetPlatforms.React:
                        return "react";
                    case CodeGenerationTargetPlatforms.WebComponents:
                        return "webcomponents";

                }

                return "";
            }
        }
        /// <summary>
        /// A module string is either "Name" or "package/Name". The package part picks which package
        /// the module is imported from, and metadata can skip the module or replace its import.
        /// </summary>
        protected override void EmitModule(TypeDescriptionContext context, string modString, bool isWebSpecificModule)
        {
            base.EmitModule(context, modString, isWebSpecificModule);
            // The marker is not a module. It writes nothing and only switches on description
            // registration for the modules that follow.
            if (modString == "withDescriptions")
            {
                _emitDescriptionModules = true;
                return;
            }
            string packageRef = "igniteui-" + PlatformLower + "-core";
            string modName = "";
            var split = modString.Split(new char[] { '/' });
            // A bare module name is imported from the platform's core package, and the module name
            // itself is passed to AddPackageRef.
            if (split.Length == 1)
            {
                modName = split[0];
                Result.AddPackageRef(modName);
            }
            else
            {
                // Only the first two parts of the split are used. "webinputs" maps to the
                // platform's base package, "webgrids" to the "grids" package, and any other key is
                // appended as a suffix to the platform package name.
                packageRef = split[0];
                Result.AddPackageRef(packageRef);
                if (packageRef == "webinputs")
                {
                    packageRef = "igniteui-" + PlatformLower;
                }
                else
                {
                    if (packageRef == "webgrids")
                    {
                        packageRef = "grids";
                    }
                    packageRef = "igniteui-" + PlatformLower + "-" + packageRef;
                }
                modName = split[1];
            }

            // check skip
            bool isSkip = false;
            string import = null;
            // Replace removes every occurrence of "Module", not just a trailing one. Web-specific
            // modules get a "Web" prefix, and the result is the key used for the metadata lookups
            // below.
            string shortName = modName.Replace("Module", "");
            if(isWebSpecificModule)
            {
                shortName = "Web" + shortName;
            }
            
            // Any metadata entry under this platform-specific key marks the module as skipped. A
            // skipped module is left out of the list and the import map, but can still be
            // registered as a description module below.
            var skipExclusion = context.GetMetadata(shortName, "__skipModuleRegister" + _platform.ToString());
            if (skipExclusion != null)
            {
                isSkip = true;
            }

            // check for import override
            var importOverride = context.GetMetadata(shortName, "__importOverride" + _platform.ToString());
            if (importOverride != null)
            {
                import = importOverride.SpecificExternalType;
            }

            if (import != null)
            {
                if (!_importExpressions.Contains(import))
                {
                    _importExpressions.Add(import);
                }
               
            }
            else
            {
                if (!_moduleMaps.ContainsKey(packageRef))
                {
                    _moduleMaps.Add(packageRef, new List<string>());
                }
            }

            // A comma goes before every written module except the first, giving for example
            // "IgxAModule,\nIgxBModule" on Angular.
            if (_moduleCount > 0 && !isSkip)
            {
                Writer.WriteLine(",");
            }

            if (!isSkip)
            {
                Writer.Write(Prefix + modName);
                _moduleCount++;
            }
           
            if (import == null && !isSkip)
            {
                _moduleMaps[packageRef].Add(Prefix + modName);
            }


            if (_emitDescriptionModules)
            {
                // The first description module opens the getter and its null-check block and
                // leaves both open. Every later register call therefore runs only once, when the
                // renderer is first created, and EndModules closes the blocks.
                if (!_emittedRenderer)
                {
                    _emittedRenderer = true;
                    DescriptionRegisterWriter.WriteLine("private _componentRenderer: ComponentRenderer = null;");
                    DescriptionRegisterWriter.WriteLine("public get renderer(): ComponentRenderer {");
                    DescriptionRegisterWriter.IncreaseIndent();
                    DescriptionRegisterWriter.WriteLine("if (this._componentRenderer == null) {");
                    DescriptionRegisterWriter.IncreaseIndent();
                    DescriptionRegisterWriter.WriteLine("this._componentRenderer = new ComponentRenderer();");
                    DescriptionRegisterWriter.WriteLine("var context = this._componentRenderer.context;");
                    DescriptionImportsWriter.AddPackageImport("igniteui-" + PlatformLower + "-core", "ComponentRenderer");
                }
                // A trailing "Module" is swapped for "DescriptionModule", so "FooModule" becomes
                // "FooDescriptionModule", or "WebFooDescriptionModule" for a web-specific module.
                // A name without the suffix is used unchanged.
                var descModName = modName;
                if(descModName.EndsWith("Module")) 
                {
                    descModName = descModName.Substring(0, descModName.Length - "Module".Length);
                    descModName += "DescriptionModule";
                }
                if (isWebSpecificModule)
                {
                    descModName = "Web" + descModName;
                }
                DescriptionImportsWriter.AddPackageImport("igniteui-" + PlatformLower + "-core", descModName);
                DescriptionRegisterWriter.WriteLine(descModName + ".register(context);");
            }
        }
        /// <summary>
        /// Imports are written only here, after every module has been seen, so each package gets
        /// all of its modules at once.
        /// </summary>
        protected override void EndModules()
        {
            base.EndModules();

            foreach (var package in _moduleMaps.Keys)
            {
                var packageName = package;
                foreach (var mod in _moduleMaps[package])
                {
                    ImportsWriter.AddPackageImport(packageName, mod);
                }
            }

            foreach (var import in _importExpressions)
            {
                // Each override expression is added as a default import with the fixed name
                // argument "@SELF@".
                ImportsWriter.AddDefaultImport(import, "@SELF@");
            }

            // Closes the null-check block and the renderer getter opened by the first description
            // module, after the getter returns the cached renderer.
            if (_emitDescriptionModules)
            {
                DescriptionRegisterWriter.DecreaseIndent();
                DescriptionRegisterWriter.WriteLine("}");
                DescriptionRegisterWriter.WriteLine("return this._componentRenderer;");
                DescriptionRegisterWriter.DecreaseIndent();
                DescriptionRegisterWriter.WriteLine("}");
            }
        }
    }

    class AngularTemplateCodeGeneratingComponentRendererCodeEmitter : CodeGeneratingComponentRendererCodeEmitter
    {

        protected override bool IsCodeBehind => false;
       
        /// <summary>
        /// Emits a getter that runs the converted code block on first read and caches the variable
        /// it declares. The code block must declare a variable named exactly name, because the next
        /// statement assigns that name to the field. The Pascalified name is returned.
        /// </summary>
        protected override string EmitConvertedCodeField(TypeDescriptionContext context, CodeGenerationItemBuilder item, string codeBlock, string name)
        {
            name = base.EmitConvertedCodeField(context, item, codeBlock, name);
            var itemType = item.GetPlatformItemType();
            this.BindingFieldsWriter.WriteLine("private  _"+CodeGeneratingComponentRenderer.Camelify(name) + ": " + itemType + " | null = null;");
            this.BindingFieldsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(name) + "(): " + itemType + " {");
            this.BindingFieldsWriter.IncreaseIndent();
            this.BindingFieldsWriter.WriteLine("if (this._" + CodeGeneratingComponentRenderer.Camelify(name) + " == null)");
            this.BindingFieldsWriter.WriteLine("{");
            this.BindingFieldsWriter.IncreaseIndent();
            this.BindingFieldsWriter.WriteCode(codeBlock);
            this.BindingFieldsWriter.WriteLine("this._" + CodeGeneratingComponentRenderer.Camelify(name) + " = " + name + ";");
            this.BindingFieldsWriter.DecreaseIndent();
            this.BindingFieldsWriter.WriteLine("}");
            this.BindingFieldsWriter.WriteLine("return this._" + CodeGeneratingComponentRenderer.Camelify(name) + ";");
            this.BindingFieldsWriter.DecreaseIndent();
            this.BindingFieldsWriter.WriteLine("}");
            return CodeGeneratingComponentRenderer.Pascalify(name);
        }

        /// <summary>
        /// Builds an array-typed lazy getter. The element type comes from the first item, or from
        /// the property's metadata when there are no items. codeBlocks must run parallel to items,
        /// since each block is written before its item's SuggestedRootName is pushed.
        /// </summary>
        protected override string EmitConvertedCodeFieldFromArray(CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context, List<CodeGenerationItemBuilder> items, List<string> codeBlocks, string name)
        {
            name = base.EmitConvertedCodeFieldFromArray(val, context, items, codeBlocks, name);

            string itemType = null;
            if (items.Count > 0)
            {
                itemType = items[0].GetPlatformItemType() + "[]";
            }
            else
            {
                var specificType = val.MetaData.SpecificExternalType;
                itemType = CodeGenerationItemBuilder.GetItemTypeHelper(Result.Platform, specificType, context, ComponentPrefix, ComponentSuffix) + "[]";
            }
            this.BindingFieldsWriter.WriteLine("private _"+ CodeGeneratingComponentRenderer.Camelify(name) + ": " + itemType + " | null = null;");
            this.BindingFieldsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(name) + "(): " + itemType + " {");
            this.BindingFieldsWriter.IncreaseIndent();
            this.BindingFieldsWriter.WriteLine("if (this._" + CodeGeneratingComponentRenderer.Camelify(name) + " == null)");
            this.BindingFieldsWriter.WriteLine("{");
            this.BindingFieldsWriter.IncreaseIndent();
            this.BindingFieldsWriter.WriteCode("let " + CodeGeneratingComponentRenderer.Camelify(name) + ": " + itemType + " = [];");
            for (int i = 0; i < items.Count; i++)
            {
                this.BindingFieldsWriter.WriteCode(codeBlocks[i]);
                this.BindingFieldsWriter.WriteCode(CodeGeneratingComponentRenderer.Camelify(name) + ".push(" + items[i].SuggestedRootName + ")");
            }
            this.BindingFieldsWriter.WriteLine("this._" + CodeGeneratingComponentRenderer.Camelify(name) + " = " + CodeGeneratingComponentRenderer.Camelify(name) + ";");
            this.BindingFieldsWriter.DecreaseIndent();
            this.BindingFieldsWriter.WriteLine("}");
            this.BindingFieldsWriter.WriteLine("return this._" + CodeGeneratingComponentRenderer.Camelify(name) + ";");
            this.BindingFieldsWriter.DecreaseIndent();
            this.BindingFieldsWriter.WriteLine("}");
            return CodeGeneratingComponentRenderer.Pascalify(name);

        }

        /// <summary>
        /// Code-behind output goes to a separate Angular code-behind emitter.
        /// </summary>
        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new AngularCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }

        HashSet<string> _boundItems = new HashSet<string>();
        HashSet<string> _imports = new HashSet<string>();
        public AngularTemplateCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result) : base(options, result)
        {
            
        }
        /// <summary>
        /// Joins the elements with ", " using their default string form and adds no brackets, so
        /// [1, 2, 3] becomes "1, 2, 3". Value must be an object array; a null Value yields "null".
        /// </summary>
        protected override string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            if(val.Value == null)
            {
                return "null";
            }
            var castedVal = (object[])val.Value;
            string res = "";
            for (int i = 0; i < castedVal.Length; i++)
            {
                if (i > 0)
                {
                    res += ", ";
                }
                res += castedVal[i];
            }
            return res;
        }

        protected override bool UseRgba => true;

        protected override string Prefix => "Igx";

        public override void BeginType(string typeName, string originalType, TypeDescriptionContext context)
        {
            base.BeginType(typeName, originalType, context);

            this.Writer.WriteLine("<" + this.ToMarkupName(typeName));

            if (!this._boundItems.Contains(this.CurrentName))
            {
                this._boundItems.Add(this.CurrentName);
                if (!this._imports.Contains(this.CurrentTypeName))
                {
                    this._imports.Add(this.CurrentTypeName);
                    this.AddTypeImport(this.CurrentTypeName);
                }
                // The view-child selector is the camelified name, matching the "#" template
                // reference that EmitProperty writes for the name attribute.
                this.BindingFieldsWriter.WriteLine("@ViewChild(\"" + CodeGeneratingComponentRenderer.Camelify(this.CurrentName) +"\", { static: true } )");
                this.BindingFieldsWriter.WriteLine("private " + CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + ": " + this.CurrentTypeName);
            }

        }

        protected override void CollectImportsOverride(TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
        {
            base.CollectImportsOverride(context, importedTypes, imports);

            WebImportsHalper.CollectImportsOverride(Result, this.PlatformLower, this.PackageName, this.Prefix, context, importedTypes, imports);
        }

        /// <summary>
        /// Drops a trailing "Component" before Spinalify, so the tag is built from the type name
        /// without that suffix.
        /// </summary>
        private string ToMarkupName(string typeName)
        {
            if (typeName.EndsWith("Component"))
            {
                typeName = typeName.Substring(0, typeName.Length - "Component".Length);
            }
            return CodeGeneratingComponentRenderer.Spinalify(typeName);
        }

        

        /// <summary>
        /// Ends the opening tag and indents, so nested elements written by EmitSubProperty appear
        /// as children.
        /// </summary>
        public override void StartSubProperties()
        {
            this.Writer.WriteLine(">");
            this.Writer.IncreaseIndent();
        }
        /// <summary>
        /// Writes the closing tag under the same markup name BeginType used, before letting the
        /// base class finish the type.
        /// </summary>
        public override void EndType(string typeName)
        {
            this.Writer.DecreaseIndent();
            this.Writer.WriteLine("</" + this.ToMarkupName(typeName) + ">");
            base.EndType(typeName);
        }

        /// <summary>
        /// Bound properties get Angular binding syntax: "(name)" for events and "[name]" for other
        /// bindings. Every attribute after the first starts on a new line, and the value is always
        /// written inside double quotes.
        /// </summary>
        public override void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            string nameString = CodeGeneratingComponentRenderer.Camelify(prop);
            if (IsBinding(context, val))
            {
                this.TrackBinding(val);
                if (IsEventBinding(val))
                {
                    nameString = "(" + nameString + ")";
                }
                else
                {
                    nameString = "[" + nameString + "]";
                }

            }


            if (simplePropCount > 0)
            {
                this.Writer.WriteLine("");
            }
            this.Writer.Write(nameString);
            this.Writer.Write("=");
            this.Writer.Write("\"");
            this.Writer.Write(this.GetValueAsString(context, val, true));
            this.Writer.Write("\"");

            // The check runs on the wrapped name, so only an unbound "name" attribute also writes
            // a "#" template reference. That reference is what the @ViewChild in BeginType looks
            // up.
            if(nameString == "name")
            {
                this.Writer.WriteLine("");
                this.Writer.Write("#" + CodeGeneratingComponentRenderer.Camelify(this.GetValueAsString(context, val, true)));
            }
        }

        /// <summary>
        /// A named source becomes a handler call passing Angular's $event, for example
        /// "this.onClick($event)". Without a name, the null string is returned.
        /// </summary>
        protected override string GetEventReference(CodeGenerationItemBuilderPropertyInfo val)
        {
            if (!string.IsNullOrEmpty(val.SourceRef.Name))
            {
                this.TrackBinding(val);
                return "this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name) + "($event)";
            }
            return this.GetNullString();
        }

        /// <summary>
        /// Every special value type, including the default, resolves to its raw Value, so colors
        /// and font settings go into the template unchanged.
        /// </summary>
        protected override object ResolveSpecialValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            var special = ((CodeGenerationSpecialValue)val.Value);
            switch (special.Type)
            {
                case CodeGenerationSpecialValueType.Color:
                    return special.Value;
                case CodeGenerationSpecialValueType.FontFamily:
                    return special.Value;
                case CodeGenerationSpecialValueType.FontStyles:
                    return special.Value;
                case CodeGenerationSpecialValueType.FontWeights:
                    return special.Value;
                default:
                    return special.Value;
            }
        }

        protected override string GetNullString()
        {
            return "null";
        }

        protected override string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }

        protected override string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }

        /// <summary>
        /// Collections emit each builder item as a nested element, and a single builder is emitted
        /// the same way. Values that are not builders write nothing here.
        /// </summary>
        public override void EmitSubProperty(int subPropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
          
            if (val.MetaData.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                var items = (val.Value as System.Collections.IList);
                if (items != null)
                {
                    foreach (var item in items)
                    {
                        if (item is CodeGenerationItemBuilder)
                        {
                            ((CodeGenerationItemBuilder)item).Emit(this, false);
                        }
                    }
                }
            }
            else if (val.Value is CodeGenerationItemBuilder)
            {
                ((CodeGenerationItemBuilder)val.Value).Emit(this, false);
            }
           
        }


    }
    /// <summary>
    /// Angular code-behind emitter. It shares the "Igx" prefix and the import override logic with
    /// the template emitter.
    /// </summary>
    class AngularCodeBehindCodeGeneratingComponentRendererCodeEmitter : WebCodeBehindCodeGeneratingComponentRendererCodeEmitter
    {
        protected override bool IsCodeBehind => true;
        /// <summary>
        /// Returns another instance of this same type, so any nested code-behind output stays in
        /// the Angular code-behind form.
        /// </summary>
        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new AngularCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }
        public AngularCodeBehindCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result) : base(options, result)
        {

        }

        protected override string Prefix => "Igx";

        /// <summary>
        /// Delegates to the shared WebImportsHalper with this emitter's platform, package name and
        /// prefix, exactly as the template emitter does, so both produce imports in the same form.
        /// </summary>
        protected override void CollectImportsOverride(TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
        {
            base.CollectImportsOverride(context, importedTypes, imports);

            WebImportsHalper.CollectImportsOverride(Result, this.PlatformLower, this.PackageName, this.Prefix, context, importedTypes, imports);
        }
    }
}
