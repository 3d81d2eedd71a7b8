/*
 * Writes React JSX markup for a described component tree and collects class members into separate
 * writers. BeginType opens a tag named after the type. Once per item name it declares a typed
 * field, and for the root it also declares a ref callback that stores the instance and calls
 * setState; that callback is bound in the init code. StartSubProperties closes the opening tag,
 * EmitProperty writes the attributes before that, EmitSubProperty recurses into child builders and
 * EndType writes the closing tag, so these calls must come in that order. Converted values become
 * lazily built getters, and imports go through the shared web helper with the "Igr" prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Infragistics.Controls;

namespace Infragistics.Win.Description
{
    class ReactMarkupCodeGeneratingComponentRendererCodeEmitter : CodeGeneratingComponentRendererCodeEmitter
    {
        protected override bool IsCodeBehind
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Wraps a converted code block in a lazily initialised getter. It writes a private
        /// nullable backing field, "_" plus the camel-cased name, and a public getter of that
        /// camel-cased name. The getter runs the code block only while the field is null, caches
        /// the result and returns the cached value on every later call.
        /// </summary>
        protected override string EmitConvertedCodeField(TypeDescriptionContext context, CodeGenerationItemBuilder item, string codeBlock, string name)
        {
            // The base call's result replaces name, so every line below works with the adjusted
            // name, not the one passed in.
            name = base.EmitConvertedCodeField(context, item, codeBlock, name);
            string platformItemType = item.GetPlatformItemType();
            BindingFieldsWriter.WriteLine("private  _" + CodeGeneratingComponentRenderer.Camelify(name) + ": " + platformItemType + " | null = null;");
            BindingFieldsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(name) + "(): " + platformItemType + " {");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteLine("if (this._" + CodeGeneratingComponentRenderer.Camelify(name) + " == null)");
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            // The code block has to declare a variable spelled exactly as name, because the next
            // line assigns that variable to the backing field.
            BindingFieldsWriter.WriteCode(codeBlock);
            BindingFieldsWriter.WriteLine("this._" + CodeGeneratingComponentRenderer.Camelify(name) + " = " + name + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            BindingFieldsWriter.WriteLine("return this._" + CodeGeneratingComponentRenderer.Camelify(name) + ";");
            
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            // The caller gets the Pascal-cased name, while the emitted field and getter use the
            // camel-cased form.
            return CodeGeneratingComponentRenderer.Pascalify(name);
        }

        /// <summary>
        /// Follows the same lazy-getter pattern as EmitConvertedCodeField, but the getter builds an
        /// array. It declares an empty typed array, then writes each item's code block and pushes
        /// that item's SuggestedRootName, and finally caches and returns the array.
        /// </summary>
        protected override string EmitConvertedCodeFieldFromArray(CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context, List<CodeGenerationItemBuilder> items, List<string> codeBlocks, string name)
        {
            name = base.EmitConvertedCodeFieldFromArray(val, context, items, codeBlocks, name);
            string baseItemTypeTypeStr = null;
            // The element type comes from the first item. With no items it falls back to the
            // property's SpecificExternalType, resolved for this platform and the component prefix
            // and suffix, so an empty array still gets a typed declaration such as T[].
            if (items.Count > 0)
            {
                baseItemTypeTypeStr = items[0].GetPlatformItemType() +"[]";
            }
            else
            {
                string str = val.MetaData.SpecificExternalType;
                baseItemTypeTypeStr = CodeGenerationItemBuilder.GetItemTypeHelper(Result.Platform, str, context, this.ComponentPrefix, this.ComponentSuffix)+"[]";
            }
            BindingFieldsWriter.WriteLine("private _" + CodeGeneratingComponentRenderer.Camelify(name) + ": " + baseItemTypeTypeStr + " | null = null;");
            BindingFieldsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(name) + "(): " + baseItemTypeTypeStr + " {");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteLine("if (this._" + CodeGeneratingComponentRenderer.Camelify(name) + " == null)");
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteCode("let " + CodeGeneratingComponentRenderer.Camelify(name) + ": " + baseItemTypeTypeStr + " = [];");
            // items and codeBlocks are read at the same index, so codeBlocks must have at least as
            // many entries as items.
            for (int i = 0; i < items.Count; i++)
            {
                BindingFieldsWriter.WriteCode(codeBlocks[i]);
                BindingFieldsWriter.WriteCode(CodeGeneratingComponentRenderer.Camelify(name) + ".push(" + items[i].SuggestedRootName + ")");
            }
            BindingFieldsWriter.WriteLine("this._" + CodeGeneratingComponentRenderer.Camelify(name) + " = " + CodeGeneratingComponentRenderer.Camelify(name) + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            BindingFieldsWriter.WriteLine("return this._" + CodeGeneratingComponentRenderer.Camelify(name) + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            return CodeGeneratingComponentRenderer.Pascalify(name);
        }

        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new ReactCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }

        /// <summary>
        /// Holds item names that already have a field declared. A name seen again in BeginType
        /// therefore gets no second declaration, and GetEventReference uses the same set to skip
        /// adding a bind line for names registered here.
        /// </summary>
        private HashSet<string> _boundItems = new HashSet<string>();
        /// <summary>
        /// Holds type names already passed to AddTypeImport, so each type is imported at most once
        /// per emitter instance.
        /// </summary>
        private HashSet<string> _imports = new HashSet<string>();
        public ReactMarkupCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options,
            CodeGeneratingRendererResult result)
            : base(options, result)
        { }
        /// <summary>
        /// Renders an array property value as markup text. A null value gives the JSX expression
        /// {null}. Both other branches cast Value to object[]. A DoubleCollection becomes
        /// comma-separated numbers without brackets. Anything else becomes a bracketed list of
        /// double-quoted ToString results, so the elements a and b give ["a", "b"].
        /// </summary>
        protected override string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.Value == null)
                return "{null}";
            if (val.MetaData != null)
            {
                if (val.MetaData.KnownType == TypeDescriptionWellKnownType.DoubleCollection)
                {
                    object[] vals = (object[])val.Value;
                    
                    string res = "";
                    for(int i = 0; i < vals.Length; i++)
                    {
                        
                        if (i > 0)
                            res += ", ";
                        // The invariant culture keeps a period as the decimal separator. Values
                        // 1.5 and 2 therefore give "1.5, 2" whatever the machine's culture is.
                        res += Convert.ToString(vals[i], CultureInfo.InvariantCulture);

                    }
                    return  res;
                }
            }
            object[] objs = (object[])val.Value;
            string arrayLiteral = "[";
            for(int i = 0; i < objs.Length;i++)
            {
                if (i > 0)
                    arrayLiteral += ", ";
                arrayLiteral += "\"" + objs[i].ToString() + "\"";
            }
            arrayLiteral += "]";
            return arrayLiteral;
        }
        protected override bool UseRgba
        {
            get { return true; }
        }
        /// <summary>
        /// Also used by GetAnonName and passed to the import helper, which strips it from type
        /// names before metadata lookup.
        /// </summary>
        protected override string Prefix
        {
            get
            {
                return "Igr";
            }
        }
        /// <summary>
        /// Opens the element for the current item and registers that item. Imports are deduplicated
        /// by type name and field declarations by item name, each with its own set, so one type can
        /// back several named fields while being imported once.
        /// </summary>
        public override void BeginType(string typeName, string originalType,
           TypeDescriptionContext context)
        {
            base.BeginType(typeName, originalType, context);
            Writer.WriteLine("<" + this.ToMarkupName(typeName) ?? "");
            // Attributes written by EmitProperty sit one level inside the "<Tag" line.
            // StartSubProperties lowers the indent again to write the closing ">".
            Writer.IncreaseIndent();
            if (!_imports.Contains(CurrentTypeName))
            {
                _imports.Add(CurrentTypeName);
                AddTypeImport(CurrentTypeName);
            }
            if (!_boundItems.Contains(CurrentName))
            {
                _boundItems.Add(CurrentName);
                BindingFieldsWriter.WriteLine("private " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ": " + CurrentTypeName);
                // Only the root gets a ref callback named after it with a "Ref" suffix; nested
                // items get just the typed field.
                if(IsRoot)
                {
                    BindingFieldsWriter.WriteLine("private " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + "Ref(r: "+CurrentTypeName+") {");
                    BindingFieldsWriter.IncreaseIndent();
                    BindingFieldsWriter.WriteLine("this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = r;");
                    // Calling setState with an empty object makes React render again once the
                    // instance has been stored in the field.
                    BindingFieldsWriter.WriteLine("this.setState({});");
                
                    BindingFieldsWriter.DecreaseIndent();
                    BindingFieldsWriter.WriteLine("}");  
                    // React calls the ref callback as a plain function, so binding it in the init
                    // code keeps "this" pointing at the component when the field is assigned.
                    BindingInitCodeWriter.WriteLine("this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + "Ref = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + "Ref.bind(this);");
                }
            }
        }
        /// <summary>
        /// Strips a trailing "Component" before Pascal-casing. For example, "BarComponent" has 12
        /// characters, and removing the last 9 leaves "Bar".
        /// </summary>
        private string ToMarkupName(string typeName)
        {
            if (typeName.EndsWith("Component"))
                typeName = typeName.Substring(0, typeName.Length - "Component".Length);
            return CodeGeneratingComponentRenderer.Pascalify(typeName);
        }
        /// <summary>
        /// Ends the attribute list of the opening tag. A nested item with no name of its own first
        /// gets a generated name attribute; the root and named items get none.
        /// </summary>
        public override void StartSubProperties()
        {
            if(!this.IsRoot && !this.HasCurrentName)
            {
                string anonName = this.GetAnonName();
                Writer.WriteLine("");
                Writer.WriteLine("name=\"" + anonName + "\"");  
            }
            // The indent drops back to the tag's level for ">" and then rises again for the child
            // elements that come before EndType.
            Writer.DecreaseIndent();
            Writer.WriteLine(">");
            Writer.IncreaseIndent();
        }
        /// <summary>
        /// Builds the generated name by removing every occurrence of Prefix and of "Component" from
        /// the current type name, camel-casing the remainder and passing it through
        /// Result.Decollide.
        /// </summary>
        private string GetAnonName()
        {
            string n = CodeGeneratingComponentRenderer.Camelify(CurrentTypeName.Replace(this.Prefix, "").Replace("Component", ""));
            n = Result.Decollide(n);
            return n;
        }
        /// <summary>
        /// Returns the expression for an event handler. With a named source it records the binding
        /// and, unless BeginType has already registered that name, adds a ".bind(this)" line to the
        /// init code so the handler keeps the component as "this". It then returns "this." plus the
        /// camel-cased name. Without a name it returns the null string.
        /// </summary>
        protected override string GetEventReference(CodeGenerationItemBuilderPropertyInfo val)
        {
            if (!string.IsNullOrEmpty(val.SourceRef.Name))
            {
                TrackBinding(val);
                if (!this._boundItems.Contains(val.SourceRef.Name))
                {
                    BindingInitCodeWriter.WriteLine("this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name) + " = this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name) + ".bind(this);");
                }
                return "this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
            }
            return this.GetNullString();
        }
        public override void EndType(string typeName)
        {
            Writer.DecreaseIndent();
            Writer.WriteLine("</" + this.ToMarkupName(typeName) + ">");
            base.EndType(typeName);
        }
        /// <summary>
        /// Writes one attribute of the opening tag, in one of three ways. A binding whose property
        /// has a name binding in the context is written as "&lt;prop&gt;Name" with the source name,
        /// or {null}. The root's own name property writes no plain attribute. Anything else is
        /// written as prop=value. A simplePropCount above zero starts a new line, so attributes
        /// after the first go one per line.
        /// </summary>
        public override void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            string propCamel = CodeGeneratingComponentRenderer.Camelify(prop); ;
            string value = this.GetValueAsString(context, val, true);
            if (val.MetaData != null && context.HasNameBinding(val.MetaData.OwningType, CodeGeneratingComponentRenderer.Pascalify(val.MetaData.PropertyName)) && this.IsBinding(context, val))
            {
                this.TrackBinding(val);
                if(simplePropCount > 0)
                    Writer.WriteLine("");
                // A missing source, or a source with no name, becomes the JSX null expression
                // rather than an empty string attribute.
                if(val.SourceRef == null || val.SourceRef.Name == null)
                    Writer.Write(propCamel + "Name={null}");
                else
                    Writer.Write(propCamel + "Name=\"" + val.SourceRef.Name + "\"");
            }
            else if (propCamel == "name" && this.IsRoot)
            { }
            else
            {
                // Arrays are treated like bindings here: their literal is placed inside JSX braces
                // instead of quotes.
                bool isArray = val.MetaData != null && val.MetaData.KnownType == TypeDescriptionWellKnownType.Array;
                if (this.IsBinding(context, val) || isArray)
                {
                    this.TrackBinding(val);
                    value = "{" + value + "}";
                }
                if (simplePropCount > 0)
                    Writer.WriteLine("");
                Writer.Write(propCamel);
                Writer.Write("=");
                if (!this.IsBinding(context, val) && !isArray)
                {
                    Writer.Write("\"");
                }
                Writer.Write(value);
                if (!this.IsBinding(context, val) && !isArray)
                {
                    Writer.Write("\"");
                }
                // simplePropCount is a value parameter, so this increment only affects the
                // line-break check just below, not the caller's count.
                simplePropCount++;
            }
            // The root's name becomes ref={this.<name>Ref}. This points at the callback BeginType
            // declared for the root, so the field is filled once React mounts the element.
            if (propCamel == "name" && this.IsRoot)
            {
                if (simplePropCount > 0)
                    Writer.WriteLine("");
                Writer.Write("ref={this." + CodeGeneratingComponentRenderer.Camelify(GetValueAsString(context, val, true)) + "Ref}");
            }

        }


        /// <summary>
        /// Special values pass through unchanged: each listed case, and the default, returns the
        /// raw Value.
        /// </summary>
        protected override object ResolveSpecialValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            CodeGenerationSpecialValue fck = (CodeGenerationSpecialValue)val.Value;
            switch (fck.Type)
            {
                case CodeGenerationSpecialValueType.Color:
                    return fck.Value;
                case CodeGenerationSpecialValueType.FontFamily:
                    return fck.Value;
                case CodeGenerationSpecialValueType.FontStyles:
                    return fck.Value;
                case CodeGenerationSpecialValueType.FontWeights:
                    return fck.Value;
                default:
                    return fck.Value;
            }
        }

        protected override string GetNullString()
        {
            return "null";
        }

        /// <summary>
        /// Element and ref bindings both resolve to the source's component field, "this." plus the
        /// camel-cased name, which matches the fields BeginType declares for named items.
        /// </summary>
        protected override string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return "this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }

        protected override string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return "this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }

        /// <summary>
        /// Children are emitted by calling each builder's Emit with this emitter, so nested items
        /// become nested tags inside the current element. For a Collection, every
        /// CodeGenerationItemBuilder element is emitted in list order and other elements are
        /// skipped; a value that is not an IList writes nothing. Any other property is emitted only
        /// when its value is itself a builder.
        /// </summary>
        public override void EmitSubProperty(int subPropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            
            if(val.MetaData.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                System.Collections.IList list = val.Value as System.Collections.IList;
                if(list != null)
                {
                    foreach(object o in list)
                    {
                        if(o is CodeGenerationItemBuilder)
                        {
                            ((CodeGenerationItemBuilder)o).Emit(this, false);
                        }
                    }
                }
            }
            else if (val.Value is CodeGenerationItemBuilder)
            {
                ((CodeGenerationItemBuilder)val.Value).Emit(this, false);
            }
        }

        /// <summary>
        /// Runs the inherited collection and then the shared web helper. With the "Igr" prefix, a
        /// name such as IgrFooComponent is looked up as Foo.
        /// </summary>
        protected override void CollectImportsOverride(TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
        {
            base.CollectImportsOverride(context, importedTypes, imports);
            WebImportsHalper.CollectImportsOverride(this.Result, this.PlatformLower, this.PackageName, this.Prefix, context, importedTypes, imports);
        }
    }
}
