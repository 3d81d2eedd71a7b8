/*
 * Writes Web Components HTML markup for a described component tree and moves the wiring into
 * generated script instead of attributes. BeginType opens a tag passed through Spinalify and, once
 * per item name, imports the type, declares a typed field and writes init code that finds the
 * element in the DOM: by id for named items, or by tag selector for an unnamed root. EmitProperty
 * writes literal values as quoted attributes but sends bindings to the binding code as property
 * assignments or addEventListener calls on that element's variable. StartSubProperties,
 * EmitSubProperty and EndType close the opening tag, recurse into children and close the element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls;

namespace Infragistics.Win.Description
{
    class WebComponentsMarkupCodeGeneratingComponentRendererCodeEmitter : CodeGeneratingComponentRendererCodeEmitter
    {
        protected override bool IsCodeBehind
        {
            get
            {
                return false;
            }
        }
        private int _numBindings = 0;
        /// <summary>
        /// Returns true only when the owning context lists string-union platforms for this property
        /// and one of them, lowercased, equals PlatformLower. With no listed platforms, or no
        /// match, it returns false.
        /// </summary>
        private bool MustUseStringUnion(CodeGenerationItemBuilderPropertyInfo val)
        {
            if(!val.MetaData.OwningContext.HasStringUnionPlatforms(val.MetaData.OwningType, val.MetaData.PropertyName))
                return false;

            foreach(string platform in val.MetaData.OwningContext.GetStringUnionPlatforms(val.MetaData.OwningType, val.MetaData.PropertyName))
            {
                if(platform.ToLower() == this.PlatformLower)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Properties that are string unions on this platform get the enum value's ToString passed
        /// through SmartCamelify; all others use the base enum rendering.
        /// </summary>
        protected override string GetEnumValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            if(MustUseStringUnion(val))
                return CodeGeneratingComponentRenderer.SmartCamelify(val.Value.ToString());

            return base.GetEnumValue(val);
        }

        /// <summary>
        /// The code-behind for this markup is produced by a separate WebComponents code-behind
        /// emitter built from the same options and result.
        /// </summary>
        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new WebComponentsCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }
        /// <summary>
        /// Emits a private nullable backing field and a getter of the camel-cased name. The getter
        /// runs the code block once, stores the variable the block declares under name, and
        /// afterwards returns the cached value. The Pascal-cased name is returned to the caller.
        /// </summary>
        protected override string EmitConvertedCodeField(TypeDescriptionContext context, CodeGenerationItemBuilder item, string codeBlock, string name)
        {
            name = base.EmitConvertedCodeField(context, item, codeBlock, name);
            string platformItemType = item.GetPlatformItemType();
            BindingFieldsWriter.WriteLine("private _" + CodeGeneratingComponentRenderer.Camelify(name) + ": " + platformItemType + " | null = null;");
            BindingFieldsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(name) + "(): " + platformItemType + " {");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteLine("if (this._" + CodeGeneratingComponentRenderer.Camelify(name) + " == null)");
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            // The code block must declare a variable spelled exactly as name, because the next
            // line reads it into the backing field.
            BindingFieldsWriter.WriteCode(codeBlock);
            BindingFieldsWriter.WriteLine("this._" + CodeGeneratingComponentRenderer.Camelify(name) + " = " + name + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            BindingFieldsWriter.WriteLine("return this._" + CodeGeneratingComponentRenderer.Camelify(name) + ";");

            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            return CodeGeneratingComponentRenderer.Pascalify(name);
        }

        /// <summary>
        /// Builds a lazily cached array getter. It declares an empty typed array, then for each
        /// item writes the item's code block followed by a push of its SuggestedRootName, and
        /// finally stores and returns the array.
        /// </summary>
        protected override string EmitConvertedCodeFieldFromArray(CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context, List<CodeGenerationItemBuilder> items, List<string> codeBlocks, string name)
        {
            name = base.EmitConvertedCodeFieldFromArray(val, context, items, codeBlocks, name);
            string baseItemTypeTypeStr = null;
            // The first item supplies the element type. When the list is empty, the property's
            // SpecificExternalType is resolved for this platform instead, so the declaration still
            // reads T[] rather than an untyped array.
            if (items.Count > 0)
            {
                baseItemTypeTypeStr = items[0].GetPlatformItemType() + "[]";
            }
            else
            {
                string str = val.MetaData.SpecificExternalType;
                baseItemTypeTypeStr = CodeGenerationItemBuilder.GetItemTypeHelper(Result.Platform, str, context, this.ComponentPrefix, this.ComponentSuffix) + "[]";
            }
            BindingFieldsWriter.WriteLine("private _" + CodeGeneratingComponentRenderer.Camelify(name) + ": " + baseItemTypeTypeStr + " | null = null;");
            BindingFieldsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(name) + "(): " + baseItemTypeTypeStr + " {");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteLine("if (this._" + CodeGeneratingComponentRenderer.Camelify(name) + " == null)");
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteCode("let " + CodeGeneratingComponentRenderer.Camelify(name) + ": " + baseItemTypeTypeStr + " = [];");
            // codeBlocks is indexed in step with items, so it needs at least items.Count entries.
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

        /// <summary>
        /// Item names that already have a field and lookup code. Both BeginType and EmitProperty
        /// check it, so each name is registered only once.
        /// </summary>
        private HashSet<string> _boundItems = new HashSet<string>();
        /// <summary>
        /// Type names already imported. It is only checked the first time an item name is
        /// registered.
        /// </summary>
        private HashSet<string> _imports = new HashSet<string>();
        public WebComponentsMarkupCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options,
            CodeGeneratingRendererResult result)
            : base(options, result)
        { }
        /// <summary>
        /// Renders an array as comma-separated element strings without brackets or quotes, because
        /// EmitProperty places it inside a quoted attribute. For example, 1, 2 and 3 give "1, 2,
        /// 3". A null value gives "null", and Value must otherwise be an object[].
        /// </summary>
        protected override string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.Value == null)
                return "null";
            object[] objs = (object[])val.Value;
            string arrayLiteral = "";
            for (int i = 0; i < objs.Length; i++)
            {
                if (i > 0)
                    arrayLiteral += ", ";
                arrayLiteral += objs[i];
            }
            return arrayLiteral;
        }
        protected override bool UseRgba
        {
            get { return true; }
        }
        /// <summary>
        /// Opens the element and registers the item. Here the type import is nested inside the
        /// item-name check, so a type is only imported when a new name is registered.
        /// </summary>
        public override void BeginType(string typeName, string originalType,
            TypeDescriptionContext context)
        {
            base.BeginType(typeName, originalType, context);
            // No indent change follows, so attributes are written at the tag's own level.
            // StartSubProperties raises the indent only after ">".
            Writer.WriteLine("<" + this.ToMarkupName(typeName) ?? "");
            if(!_boundItems.Contains(CurrentName))
            {
                _boundItems.Add(CurrentName);
                if (!_imports.Contains(CurrentTypeName))
                {
                    _imports.Add(CurrentTypeName);
                    AddTypeImport(CurrentTypeName);
                }
                this.BindingFieldsWriter.WriteLine("private " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ": " + CurrentTypeName);
                // An unnamed item gets lookup code only if it is the root. For that root,
                // querySelector matches the tag name, which is the type name without "Component"
                // passed through Spinalify, and returns the first such element. Unnamed nested
                // items get a field but no assignment.
                if (!HasCurrentName)
                {
                    if (IsRoot)
                    {
                        // The chained assignment fills both a local variable and the field. The
                        // binding lines EmitProperty writes use the local name.
                        BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = document.querySelector('" + CodeGeneratingComponentRenderer.Spinalify(CurrentTypeName.Replace("Component", "")) + "') as " + CurrentTypeName + ";");
                    }
                }
                else
                {
                    // Named items are found by id. This relies on EmitProperty writing an id
                    // attribute equal to the name.
                    BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = document.getElementById('" + CurrentName + "') as " + CurrentTypeName + ";");
                }
            }
        }
        /// <summary>
        /// Strips a trailing "Component" and passes the rest through Spinalify. For example,
        /// "BarComponent" loses its last 9 of 12 characters and becomes "Bar" before conversion.
        /// </summary>
        private string ToMarkupName(string typeName)
        {
            if (typeName.EndsWith("Component"))
                typeName = typeName.Substring(0, typeName.Length - "Component".Length);
            return CodeGeneratingComponentRenderer.Spinalify(typeName);
        }
        /// <summary>
        /// Closes the opening tag and indents the children. EndType later lowers the indent again
        /// before writing the closing tag.
        /// </summary>
        public override void StartSubProperties()
        {
            
            Writer.WriteLine(">");
            Writer.IncreaseIndent();
        }
        public override void EndType(string typeName)
        {
            Writer.DecreaseIndent();
            Writer.WriteLine("</" + this.ToMarkupName(typeName) + ">");
            base.EndType(typeName);
        }


        /// <summary>
        /// Also passed to the import helper, which strips it from type names before metadata
        /// lookup, so IgcFooComponent is looked up as Foo.
        /// </summary>
        protected override string Prefix
        {
            get
            {
                return "Igc";
            }
        }

        /// <summary>
        /// Runs the inherited collection first, then maps each collected type name to a package
        /// import through the shared web helper.
        /// </summary>
        protected override void CollectImportsOverride(TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
        {
            base.CollectImportsOverride(context, importedTypes, imports);
            WebImportsHalper.CollectImportsOverride(this.Result, this.PlatformLower, this.PackageName, this.Prefix, context, importedTypes, imports);
        }

        /// <summary>
        /// Bindings never become attributes. For a binding, the item's field and lookup are
        /// ensured, using the same sets as BeginType so nothing is repeated, and one line goes to
        /// the binding code: an addEventListener call for custom events, otherwise a property
        /// assignment. Literal values become an attribute passed through Spinalify, with the value
        /// in double quotes.
        /// </summary>
        public override void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            string propCamel = CodeGeneratingComponentRenderer.Camelify(prop);

            if (IsBinding(context, val))
            {
                TrackBinding(val);
                // When BeginType has already registered this name, the set check skips this whole
                // block.
                if (!_boundItems.Contains(CurrentName))
                {
                    _boundItems.Add(CurrentName);
                    if (!_imports.Contains(CurrentTypeName))
                    {
                        _imports.Add(CurrentTypeName);
                        AddTypeImport(CurrentTypeName);
                    }
                    this.BindingFieldsWriter.WriteLine("private " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ": " + CurrentTypeName);
                    if (!HasCurrentName)
                    {
                        if (IsRoot)
                        {
                            BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = document.querySelector('" + CodeGeneratingComponentRenderer.Spinalify(CurrentTypeName.Replace("Component", "")) + "') as " + CurrentTypeName + ";");
                        }
                    }
                    else
                    {
                        BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = document.getElementById('" + CurrentName + "') as " + CurrentTypeName + ";");
                    }
                }
                // The value is camel-cased and then prefixed with "this." unless it is "null" or
                // already starts with "this.". A handler from GetEventReference therefore stays as
                // returned, while the bare name from GetElementBinding or GetRefBinding gains the
                // prefix.
                string strVal = CodeGeneratingComponentRenderer.Camelify(GetValueAsString(context, val, true));
                if(strVal != "null" &&  !strVal.StartsWith("this."))
                    strVal = "this." + strVal;
                // Custom events are subscribed with the camel-cased property name as the event
                // type; any other binding is assigned directly to the element's property.
                if (val.MetaData.IsCustomEvent)
                    BindingCodeWriter.WriteLine(CodeGeneratingComponentRenderer.Camelify(CurrentName) + ".addEventListener(\""+propCamel+"\", " + strVal + ");");
                else
                    BindingCodeWriter.WriteLine(CodeGeneratingComponentRenderer.Camelify(CurrentName) + "." + propCamel + " = " + strVal + ";");
                // The early return keeps bound properties out of the markup, so the quoted
                // attribute below is only ever written for literal values.
                return;
            }

            // Every attribute after the first starts on a new line.
            if (simplePropCount > 0)
                Writer.WriteLine("");
            Writer.Write(CodeGeneratingComponentRenderer.Spinalify(propCamel));
            Writer.Write("=");
            Writer.Write("\"");
            Writer.Write(GetValueAsString(context, val, true));
            Writer.Write("\"");
            // A name attribute is also written as id, so the getElementById lookup in the init
            // code finds this element.
            if(propCamel == "name")
            {
                Writer.WriteLine("");
                Writer.Write("id=\"" + GetValueAsString(context, val, true) + "\"");
            }
        }

        /// <summary>
        /// Every case, including the default, returns the special value's raw Value unchanged.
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
        /// Element and ref bindings return the bare camel-cased name without "this."; EmitProperty
        /// adds the prefix when it writes the binding code.
        /// </summary>
        protected override string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }

        protected override string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }
        /// <summary>
        /// For a named source it records the binding, adds a bind(this) line to the init code
        /// unless the name is already in _boundItems, and returns "this." plus the camel-cased
        /// name. Without a name it returns "null".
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
        /// <summary>
        /// Recurses into child builders with this emitter, so they become nested elements. For a
        /// Collection, only CodeGenerationItemBuilder elements are emitted, in list order, and a
        /// value that is not an IList writes nothing. For any other property, a builder value is
        /// emitted and anything else is ignored.
        /// </summary>
        public override void EmitSubProperty(int subPropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {

            if (val.MetaData.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                System.Collections.IList list = val.Value as System.Collections.IList;
                if (list != null)
                {
                    foreach (object o in list)
                    {
                        if (o is CodeGenerationItemBuilder)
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
    }
}
