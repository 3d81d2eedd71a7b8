/*
 * Turns JSON sample data into generated view-model code through virtual hooks, whose base versions
 * write nothing. EmitData walks a root object and sends primitive entries, arrays and nested
 * objects to their own hooks. It then looks up each unbound binding source in the library and
 * writes Data items as separate files, shaped by each item's content location. EmitNamedData
 * drives StartData, one AddDataItem per element and EndData, and one representative element fixes
 * the property names and types. At the end the writers' text and the import managers are stored in
 * the shared result under fixed keys.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    internal class CodeGeneratingComponentRendererDataEmitter
    {
        private CodeGenerationRendererOptions _options;
        private CodeGeneratingRendererResult _result;
        /// <summary>
        /// Imports for the main view-model data are created with a package override; the library
        /// imports manager is not, and a subclass may replace it through its setter.
        /// </summary>
        private CodeGeneratingImportManager _vmImportsWriter = new CodeGeneratingImportManager() { PackageOverride = "./SampleData" };
        private CodeGeneratingImportManager _vmLibraryImportsWriter = new CodeGeneratingImportManager();
        private CodeGeneratingCodeWriter _writer;
        private CodeGeneratingCodeWriter _vmPropsWriter;
        private CodeGeneratingCodeWriter _vmLibraryProjectFilesWriter;
        protected CodeGenerationRendererOptions Options
        {
            get
            {
                return _options;
            }
        }

        protected CodeGeneratingRendererResult Result
        {
            get
            {
                return _result;
            }
        }

        /// <summary>
        /// The base returns names unchanged. EmitData passes isItem true for the root item type
        /// name and false for the data name, so an override can tell the two apart.
        /// </summary>
        protected virtual string ToTypeName(string name, bool isItem = false)
        {
            return name;
        }

        protected virtual string ToPropertyName(string name)
        {
            return name;
        }

        public CodeGeneratingComponentRendererDataEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            _options = options;
            _result = result;
            _writer = new CodeGeneratingCodeWriter(_options);
            _vmPropsWriter = new CodeGeneratingCodeWriter(_options);
            _vmLibraryProjectFilesWriter = new CodeGeneratingCodeWriter(_options);
        }

        protected CodeGeneratingCodeWriter Writer
        {
            get
            {
                return _writer;
            }
        }

        protected CodeGeneratingCodeWriter VmPropsWriter
        {
            get
            {
                return _vmPropsWriter;
            }
        }

        protected CodeGeneratingImportManager VmImportsWriter
        {
            get
            {
                return _vmImportsWriter;
            }
        }

        protected CodeGeneratingImportManager VmLibraryImportsWriter
        {
            get
            {
                return _vmLibraryImportsWriter;
            }
            set
            {
                _vmLibraryImportsWriter = value;
            }
        }

        protected CodeGeneratingCodeWriter VmLibraryProjectFileWriter
        {
            get
            {
                return _vmLibraryProjectFilesWriter;
            }
            set
            {
                _vmLibraryProjectFilesWriter = value;
            }
        }

        protected virtual string GetPropertyValueString(CodeGeneratingComponentRendererDataEmitterPropertyType type, JsonDictionaryValue jsonVal)
        {
            return null;
        }
        
        /// <summary>
        /// Extension is appended to a library item's key to name its new file, and JsonExtension
        /// replaces it for items stored as JSON files. In the base, key sales gives "sales" for
        /// code content and "sales.json" for a JSON file.
        /// </summary>
        protected virtual string Extension
        {
            get { return ""; }
        }
        
        protected virtual string JsonExtension
        {
            get { return ".json"; }
        }

        /// <summary>
        /// Emits view-model members for the root data object and for library Data items referenced
        /// by unbound bindings, then publishes all collected output. A null refs skips only the
        /// first part, so library files and the result entries are still produced.
        /// </summary>
        public void EmitData(JsonDictionaryItem refs)
        {
            if (refs != null)
            {
                // A non-null refs must be a JsonDictionaryObject, since its keys are read without
                // a further type check.
                var obj1 = refs as JsonDictionaryObject;
                foreach (var key in obj1.GetKeys())
                {
                    var childEntry = obj1[key];
                    // Each root entry is dispatched by its JSON kind. Output follows the order of
                    // GetKeys because the entries are emitted one after another.
                    if (childEntry is JsonDictionaryValue)
                    {
                        var childVal = (JsonDictionaryValue)childEntry;
                        EmitVMPrimitiveProperty(key, childVal);
                    }
                    else if (childEntry is JsonDictionaryArray)
                    {
                        var array = (JsonDictionaryArray)childEntry;
                        // Array data goes to the main data writer with the main imports. Its
                        // view-model property is registered with the Code location and no library
                        // content.
                        EmitNamedData(key, array, this.Writer, VmImportsWriter);
                        this.EmitVMArrayProperty(key, CodeGenerationLibraryItemContentLocation.Code, null);
                    }
                    else
                    {
                        var childObj = (JsonDictionaryObject)childEntry;
                        // A nested object gets its own item types: the root type named from the
                        // key with isItem true, plus one type for each nested object or array
                        // inside it. All of these are emitted before the property that uses them.
                        string[] propertyNames = GetPropertyNames(childObj);
                        CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes = this.GetPropertyTypes(childObj);
                        var itemTypes = GetItemTypes(ToTypeName(key, true), ToTypeName(key), propertyNames, propertyTypes);
                        foreach (var itemType in itemTypes)
                        {
                            EmitItemType(itemType, this.Writer, VmImportsWriter);
                        }
                        this.EmitVMSubObjectProperty(key, propertyNames, propertyTypes, childObj);
                    }
                }
            }

            // Records the library names handled in this call, so a source bound several times
            // produces one file and one property.
            HashSet<string> libraryImports = new HashSet<string>();
            for (int i = 0; i < _result.TrackedBindings.Count; i++)
            {
                var tracked = _result.TrackedBindings[i];
                // Only bindings that name a source and carry no Value are looked up in the
                // library; all others are skipped.
                if (tracked.SourceRef != null)
                {
                    if (tracked.Value == null)
                    {
                        if (_options.Library != null && _options.Library.HasItem(tracked.SourceRef.Name))
                        {
                            if (!libraryImports.Contains(tracked.SourceRef.Name))
                            {
                                libraryImports.Add(tracked.SourceRef.Name);
                                var libraryItem = _options.Library.GetItem(tracked.SourceRef.Name);
                                var ext = Extension;
                                // Only Data items are handled here. EventHandler and Template
                                // items are picked up by the handler and template emitters, which
                                // scan the same bindings.
                                if (libraryItem.Type == CodeGenerationLibraryItemType.Data)
                                {
                                    // Each Data item gets its own writer and import manager, so
                                    // its file is built apart from the main data.
                                    CodeGeneratingCodeWriter newFileWriter = new CodeGeneratingCodeWriter(_options);
                                    CodeGeneratingImportManager newFileImportsWriter = new CodeGeneratingImportManager();
                                    var key = libraryItem.Name;
                                    var content = libraryItem.GetContentForPlatform(_result.Platform);
                                    // An item with no content for this platform produces nothing.
                                    if (content == null)
                                    {
                                        continue;
                                    }
                                    if (content.IsJson)
                                    {
                                        var configForPlatform = libraryItem.GetConfigForPlatform(_result.Platform);
                                        // Without a config for the platform, JSON content is
                                        // generated as code.
                                        var location = CodeGenerationLibraryItemContentLocation.Code;
                                        if (configForPlatform != null)
                                        {
                                            location = configForPlatform.Location;
                                        }


                                        switch (location)
                                        {
                                            case CodeGenerationLibraryItemContentLocation.Code:
                                                {
                                                    var parser = new JsonDictionaryParser();
                                                    // The content must parse to an array or the cast
                                                    // throws. The generated data is wrapped by the file
                                                    // start and end hooks.
                                                    var obj1 = (JsonDictionaryArray)parser.Parse(content.Content);
                                                    EmitLibraryFileStart(newFileWriter);
                                                    EmitNamedData(key, obj1, newFileWriter, newFileImportsWriter);
                                                    EmitLibraryFileEnd(newFileWriter);
                                                    this.EmitVMArrayProperty(key, location, content);
                                                }
                                                break;
                                            case CodeGenerationLibraryItemContentLocation.CDN:
                                                {
                                                    // CDN content gets only the view-model property. Its
                                                    // file writer stays empty but is still added below,
                                                    // named by the key plus Extension.
                                                    this.EmitVMArrayProperty(key, location, content);
                                                }
                                                break;
                                            case CodeGenerationLibraryItemContentLocation.JsonFile:
                                                {
                                                    this.EmitVMArrayProperty(key, location, content);
                                                    var contentValue = content.Content;
                                                    // Switching ext here makes the file added below use
                                                    // the JSON extension, so key sales becomes
                                                    // "sales.json", and the raw JSON is written
                                                    // unchanged.
                                                    ext = JsonExtension;
                                                    this.AddImportsForRawJsonFile(key, key + ext, newFileImportsWriter);
                                                    newFileWriter.Write(contentValue);
                                                }
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Non-JSON content is copied as it is and registered with
                                        // the Code location.
                                        var contentValue = content.Content;
                                        this.AddImportsForRawFile(key, newFileImportsWriter);
                                        newFileWriter.Write(contentValue);
                                        this.EmitVMArrayProperty(key, CodeGenerationLibraryItemContentLocation.Code, content);
                                    }
                                    // Runs for every content kind, once the new file's text and
                                    // imports are in place.
                                    this.CollectNewFileImports(key, newFileImportsWriter);
                                    _result.AddContainerNewFileResult(key + ext, newFileWriter.ToString());
                                }
                            }
                        }
                    }
                }
            }

            // These entries are added only after both loops, so they hold everything the hooks
            // wrote during this call.
            _result.AddContainerResult("vmProperties", VmPropsWriter.ToString());
            _result.AddImportResult("vmImports", VmImportsWriter);
            _result.AddImportResult("vmLibraryImports", VmLibraryImportsWriter);
            _result.AddContainerResult("vmLibraryProjectFiles", this.VmLibraryProjectFileWriter.ToString());
            _result.AddContainerResult("vmData", Writer.ToString());
        }
        protected virtual void EmitLibraryFileEnd(CodeGeneratingCodeWriter newFileWriter)
        {
        }
        protected virtual void EmitLibraryFileStart(CodeGeneratingCodeWriter newFileWriter)
        {
        }

        protected virtual void CollectNewFileImports(string key, CodeGeneratingImportManager newFileImportsWriter)
        {
        }

        protected virtual void AddImportsForRawFile(string key, CodeGeneratingImportManager newFileImportsWriter)
        {
        }

        protected virtual void AddImportsForRawJsonFile(string key, string file, CodeGeneratingImportManager newFileImportsWriter)
        {
        }

        protected virtual void EmitVMSubObjectProperty(string key, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, JsonDictionaryObject itemObj)
        {
        }

        protected virtual void EmitVMArrayProperty(string key, CodeGenerationLibraryItemContentLocation location, CodeGenerationLibraryItemContent libraryItem)
        {
        }

        protected virtual void EmitVMPrimitiveProperty(string key, JsonDictionaryValue val)
        {
        }

        /// <summary>
        /// Emits only a non-empty array that has some element qualifying as representative.
        /// Otherwise no hook is called and nothing is written, and non-array data is ignored as
        /// well.
        /// </summary>
        public void EmitNamedData(string refName, JsonDictionaryItem data, CodeGeneratingCodeWriter typeWriter, CodeGeneratingImportManager importsWriter)
        {
            if (data is JsonDictionaryArray)
            {
                JsonDictionaryArray val = (JsonDictionaryArray)data;
                if (val.Items != null && val.Items.Length > 0)
                {
                    JsonDictionaryItem representativeItem = GetRepresentativeItem(val.Items);
                    if (representativeItem != null)
                    {
                        // Names and types come from the representative alone, so a property
                        // present only in other elements is not described.
                        string[] propertyNames = GetPropertyNames(representativeItem);
                        CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes = GetPropertyTypes(representativeItem);

                        if (propertyNames != null)
                        {
                            this.StartData(refName, propertyNames, propertyTypes, typeWriter, importsWriter);
                            // Every element is passed on with its index, including null or
                            // incomplete ones that were skipped when choosing the representative,
                            // so AddDataItem has to handle them.
                            for (int i = 0; i < val.Items.Length; i++)
                                this.AddDataItem(refName, propertyNames, propertyTypes, val.Items[i], i, typeWriter);
                            this.EndData(refName, propertyNames, propertyTypes, typeWriter);
                        }
                    }
                }
            }
        }

        protected virtual void EndData(string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, CodeGeneratingCodeWriter typeWriter)
        {
        }

        protected virtual void EmitItemType(CodeGeneratingComponentRendererDataEmitterItemType itemType, CodeGeneratingCodeWriter typeWriter, CodeGeneratingImportManager importsWriter)
        {
        }

        /// <summary>
        /// Flattens nested objects into one item type per level. Names are passed through
        /// ToTypeName and joined with "_", and "Item" is added for arrays. For example, Order with
        /// an address object and a lines array gives Order, Order_address and Order_linesItem.
        /// </summary>
        protected virtual List<CodeGeneratingComponentRendererDataEmitterItemType> GetItemTypes(string typeName, string dataName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes)
        {
            // The first entry is always the type itself, and nested types follow in property
            // order, depth first.
            var ret = new List<CodeGeneratingComponentRendererDataEmitterItemType>();
            var pt = new CodeGeneratingComponentRendererDataEmitterItemType();
            pt.Name = typeName;
            pt.DataName = dataName;
            // Null inputs become empty arrays, so returned item types never carry null property
            // lists.
            pt.PropertyNames = propertyNames ?? new string[0];
            pt.PropertyTypes = propertyTypes ?? new CodeGeneratingComponentRendererDataEmitterPropertyType[0];
            ret.Add(pt);
            // An empty array property, or one of primitive values, has null sub-names; it gets an
            // item type with no properties and no nested types.
            for (int i = 0; propertyNames != null && i < propertyNames.Length; i++)
            {
                string key = propertyNames[i];
                var propType = propertyTypes[i];
                if (propType.IsSubObject)
                {
                    // Nested names build on the parent: a sub-object city inside Order_address
                    // gives Order_address_city. Every level keeps the root's dataName.
                    var subTypes = GetItemTypes(ToTypeName(typeName, false) + "_" + ToTypeName(key), dataName, propType.SubObjectPropertyNames, propType.SubObjectPropertyTypes);
                    ret.AddRange(subTypes);
                }
                else if (propType.IsArray)
                {
                    var subTypes = GetItemTypes(ToTypeName(typeName, false) + "_" + ToTypeName(key) + "Item", dataName, propType.SubObjectPropertyNames, propType.SubObjectPropertyTypes);
                    ret.AddRange(subTypes);
                }
            }
            return ret;
        }

        protected virtual void AddDataItem(string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, JsonDictionaryItem jsonDictionaryItem, int i, CodeGeneratingCodeWriter typeWriter)
        {
        }

        protected virtual void StartData(string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, CodeGeneratingCodeWriter typeWriter, CodeGeneratingImportManager importsWriter)
        {
        }

        /// <summary>
        /// Describes each property of an object. Nested objects and arrays get their sub-property
        /// names and types filled in recursively, and primitives get their JSON value type. Returns
        /// null for anything that is not an object.
        /// </summary>
        private CodeGeneratingComponentRendererDataEmitterPropertyType[] GetPropertyTypes(JsonDictionaryItem representativeItem)
        {
            var types = new List<CodeGeneratingComponentRendererDataEmitterPropertyType>();
            if (representativeItem is JsonDictionaryObject)
            {
                var obj = (JsonDictionaryObject)representativeItem;
                foreach (var propName in obj.GetKeys())
                {
                    var propItem = obj[propName];
                    var type = new CodeGeneratingComponentRendererDataEmitterPropertyType();
                    if (propItem is JsonDictionaryObject)
                    {
                        type.IsSubObject = true;
                        var subPropNames = GetPropertyNames(propItem);
                        var subPropTypes = GetPropertyTypes(propItem);
                        type.SubObjectPropertyNames = subPropNames;
                        type.SubObjectPropertyTypes = subPropTypes;
                    }
                    else if (propItem is JsonDictionaryArray)
                    {
                        type.IsArray = true;
                        var arr = (JsonDictionaryArray)propItem;
                        // An empty array leaves its sub-property lists null, which makes
                        // IsComplete false for it.
                        if (arr.Items != null && arr.Items.Length > 0)
                        {
                            // Array elements are described by their own representative. That
                            // representative is null when no element is a complete object, and
                            // then both sub-lists come back null.
                            JsonDictionaryItem representativeItemForArrayProp = GetRepresentativeItem(arr.Items);
                            string[] subPropNames = GetPropertyNames(representativeItemForArrayProp);
                            var subPropTypes = GetPropertyTypes(representativeItemForArrayProp);
                            type.SubObjectPropertyNames = subPropNames;
                            type.SubObjectPropertyTypes = subPropTypes;
                        }
                    }
                    else
                    {
                        // Anything that is neither an object nor an array is cast as a
                        // JsonDictionaryValue.
                        var val = (JsonDictionaryValue)propItem;
                        type.JsonType = val.Type;
                    }
                    types.Add(type);
                }
                return types.ToArray();
            }
            return null;
        }
        /// <summary>
        /// Returns null for non-objects, and callers read null names as having no structure.
        /// </summary>
        private string[] GetPropertyNames(JsonDictionaryItem representativeItem)
        {
            if (representativeItem is JsonDictionaryObject)
            {
                return ((JsonDictionaryObject)representativeItem).GetKeys();
            }
            return null;
        }
        /// <summary>
        /// Picks the first non-null element whose properties are all complete. For [{a: NullValue,
        /// b: 1}, {a: 2, b: 3}] the first element fails on a, so the second is returned. Non-object
        /// elements give null property types and are never picked, so an array of primitives
        /// returns null.
        /// </summary>
        private JsonDictionaryItem GetRepresentativeItem(JsonDictionaryItem[] items)
        {
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i] != null)
                {
                    CodeGeneratingComponentRendererDataEmitterPropertyType[] propTypes = GetPropertyTypes(items[i]);
                    if (propTypes != null)
                    {
                        var isComplete = true;
                        for (int j = 0; j < propTypes.Length; j++)
                        {
                            var propType = propTypes[j];
                            // The loop keeps checking after a failure, and only the final flag is
                            // used.
                            if (!propType.IsComplete())
                            {
                                isComplete = false;
                            }
                        }
                        if (isComplete)
                        {
                            return items[i];
                        }
                    }
                }
            }
            return null;
        }
    }
}
