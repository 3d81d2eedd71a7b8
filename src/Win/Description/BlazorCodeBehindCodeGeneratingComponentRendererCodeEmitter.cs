/*
 * Generates Blazor code-behind C# for a component tree. Each visited object becomes a local
 * declaration written to Writer, followed by assignments for its properties. A name that is bound
 * or referenced also gets a private field in BindingFieldsWriter and a matching local in
 * BindingInitCodeWriter. BeginType and EmitProperty share two sets, so each name gets one field
 * and each type name one AddTypeImport call, however often it is met. Values become C# source text
 * through GetValueAsString and its helpers, and nested builders are emitted recursively by
 * EmitSubProperty, which then reads LastPoppedName to attach the child.
 */
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using System.Globalization;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Emits C# statements rather than markup, since IsCodeBehind is true, and the code-behind
    /// emitter it hands out is another instance of this same class.
    /// </summary>
    internal class BlazorCodeBehindCodeGeneratingComponentRendererCodeEmitter : CodeGeneratingComponentRendererCodeEmitter
    {
        /// <summary>
        /// Names that already have a private field and init line, so a name met again in BeginType
        /// or in an element-reference property is not declared twice.
        /// </summary>
        private HashSet<string> _boundItems = new HashSet<string>();
        private int _numBindings = 0;
        /// <summary>
        /// Type names already passed to AddTypeImport; each type name is imported once per emitter
        /// instance.
        /// </summary>
        private HashSet<string> _imports = new HashSet<string>();

        protected override bool IsCodeBehind
        {
            get { return true; }
        }

        /// <summary>
        /// Builds a new emitter with the same options and result, so its code-behind output follows
        /// the same value-formatting rules as this one.
        /// </summary>
        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new BlazorCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }

        public override bool UsesCamelProperties { get { return false; } }

        public BlazorCodeBehindCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result) : base(options, result)
        {

        }

        /// <summary>
        /// Builds a C# array creation expression with every element wrapped in double quotes and no
        /// escaping. For example, type "string" with values a and b gives new string[] { "a", "b"
        /// }, and an empty array gives new string[] {  }. A null Value gives "null"; any other
        /// Value must be an object[], or the cast throws.
        /// </summary>
        protected string GetInlineArrayLiteral(string type, CodeGenerationItemBuilderPropertyInfo val)
        {

            if (val.Value == null)
            {
                return "null";
            }

            var objval = (object[])val.Value;
            var str = "new " + type + "[] { ";
            for (var i = 0; i < objval.Length; i++)
            {
                if (i > 0)
                    str += ", ";

                str += "\"" + objval[i] + "\"";
            }
            str += " }";

            return str;
        }

        /// <summary>
        /// Only string-typed arrays get a full array expression; other arrays come out as their
        /// elements' ToString results joined by ", " with no brackets or type. For example, 1, 2, 3
        /// gives "1, 2, 3".
        /// </summary>
        protected override string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.MetaData.SpecificExternalType == "string")
            {
                return GetInlineArrayLiteral(val.MetaData.SpecificExternalType, val);
            }

            if (val.Value == null)
            {
                return "null";
            }

            var objval = (object[])val.Value;
            var str = "";
            for (var i = 0; i < objval.Length; i++)
            {
                if (i > 0)
                    str += ", ";

                str += objval[i];
            }
            
            return str;
        }

        public override void BeginType(string typeName, string originalType, TypeDescriptionContext context)
        {
            // The base call runs before CurrentName and CurrentTypeName are read below.
            base.BeginType(typeName, originalType, context);

            if (IsRoot)
            {
                // Both branches write the same local declaration, var <name> = new <type>();, to
                // the main Writer.
                Writer.WriteLine("var " + CurrentName + " = new " + typeName + "();");

            }
            else
            {
                Writer.WriteLine("var " + CurrentName + " = new " + typeName + "();");
            }

            // On the first visit of a name, a field is declared and the type imported once. An
            // init line copying the field into a same-named local is written when the item has its
            // own name, or when it is the root; an unnamed non-root item gets the field but no
            // local.
            if (!_boundItems.Contains(CurrentName))
            {
                _boundItems.Add(CurrentName);

                if (!_imports.Contains(CurrentTypeName))
                {
                    _imports.Add(CurrentTypeName);
                    AddTypeImport(CurrentTypeName);

                }

                // The field name is the camel-cased CurrentName, which is the same identifier the
                // init line and BindingCodeWriter assignments use.
                this.BindingFieldsWriter.WriteLine("private " + CurrentTypeName + " " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
                if (!HasCurrentName)
                {
                    if (IsRoot)
                    {
                        this.BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
                    }
                            
               
                }
                else
                {
                    this.BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
                }
       
            }

        }

        /// <summary>
        /// Writes nothing when sub-properties start, so sub-property statements follow directly
        /// after the object's declaration.
        /// </summary>
        public override void StartSubProperties()
        {
             
        }

        public override void EndType(string typeName)
        {
            base.EndType(typeName);
        }

        /// <summary>
        /// Takes one of three paths: a name binding writes a &lt;prop&gt;Name string and returns;
        /// an element reference declares the field if needed and writes a this.-prefixed assignment
        /// to BindingCodeWriter; anything else writes a plain assignment to Writer. Plain
        /// statements use Write without a line end, so the next property's leading WriteLine("")
        /// (when simplePropCount &gt; 0) is what ends the previous line.
        /// </summary>
        public override void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            // Requires metadata, a name binding registered in the context for the owning type and
            // the Pascal-cased property name, and IsBinding to agree.
            if (val.MetaData != null && context.HasNameBinding(val.MetaData.OwningType, CodeGeneratingComponentRenderer.Pascalify(val.MetaData.PropertyName)) && IsBinding(context, val))
            {
                this.TrackBinding(val);
                if (simplePropCount > 0)
                {
                    this.Writer.WriteLine("");
                }

                if (val.SourceRef == null || val.SourceRef.Name == null)
                {
                    this.Writer.Write(this.CurrentName + "." + prop + "Name = null;");

                }
                else
                {
                    // For example, prop DataSource bound to source data1 writes
                    // <name>.DataSourceName = "data1"; the source name is quoted without escaping.
                    this.Writer.Write(this.CurrentName + "." + prop + "Name = \"" + val.SourceRef.Name + "\";");

                }
                
                return;
            }

            if (IsElementRef(val))
            {
                this.TrackBinding(val);

                // Repeats BeginType's one-time field and init-line declaration, with the same
                // rules for the root and unnamed items.
                if (!_boundItems.Contains(CurrentName))
                {
                    _boundItems.Add(CurrentName);

                    if (!_imports.Contains(CurrentTypeName))
                    {
                        _imports.Add(CurrentTypeName);
                        AddTypeImport(CurrentTypeName);
                    }

                    this.BindingFieldsWriter.WriteLine("private " + CurrentTypeName + " " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
                    if (!HasCurrentName)
                    {
                        if (IsRoot)
                        {
                            this.BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
                        }

                    }
                    else
                    {
                        this.BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
                    }
                }

                // The reference is camel-cased and given a this. prefix unless it is the literal
                // null or already starts with this., so a value v becomes this.v.
                var obj = CodeGeneratingComponentRenderer.Camelify(GetValueAsString(context, val, true));
                if (obj != "null" && !obj.StartsWith("this."))
                {
                    obj = "this." + obj;
                }

                // Goes to BindingCodeWriter instead of Writer, assigning through the camel-cased
                // local that the init line declares.
                this.BindingCodeWriter.WriteLine(CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + "." + prop + " = " + obj + ";");
            }
            else
            {
                if (simplePropCount > 0)
                {
                    this.Writer.WriteLine("");
                }

                var ignore = false;
                
                // A ComponentRenderer property on PropertyEditor or PropertyEditorPanel writes no
                // assignment at all, though the leading line break above has already been written.
                if (prop == "ComponentRenderer" && (val.MetaData.OwningType == "PropertyEditor" || val.MetaData.OwningType == "PropertyEditorPanel"))
                {
                    ignore = true;
                }
                    

                

                if (!ignore)
                {
                    var jsc = false;

                    // When the source reference names a library item whose Blazor content is
                    // JavaScript, the property gets a Script suffix and its value is quoted. For
                    // example, Formatter becomes FormatterScript = "<value>". The library is
                    // consulted only when both Options and Library are set.
                    if (val.SourceRef != null && val.SourceRef.Name != null)
                    {
                        if (this.Options != null && this.Options.Library != null)
                        {
                            if (this.Options.Library.HasItem(val.SourceRef.Name))
                            {
                                var item = this.Options.Library.GetItem(val.SourceRef.Name);
                                var content = item.GetContentForPlatform(CodeGenerationTargetPlatforms.Blazor);
                                if (content != null && content.IsJSContent)
                                {
                                    prop += "Script";
                                    jsc = true;
                                }
                            }
                        }
 
                    }

                    this.Writer.Write(this.CurrentName + ".");
                    this.Writer.Write(prop);
                    this.Writer.Write(" = ");

                    if (jsc)
                    {
                        this.Writer.Write("\"" + GetValueAsString(context, val, true) + "\"");
                    }
                    else
                    {
                        this.Writer.Write(GetValueAsString(context, val, true));

                    }
                    this.Writer.Write(";");
                }

            }
        }

        /// <summary>
        /// Qualifies the value with the metadata's SpecificType. For example, type Orientation and
        /// value Horizontal give Orientation.Horizontal; without metadata only the value is
        /// written, and a null value leaves a trailing dot.
        /// </summary>
        protected override string GetEnumValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            return (val.MetaData != null ? val.MetaData.SpecificType + "." : "") + 
                    (val.Value != null ? val.Value.ToString() : "");
        }

        /// <summary>
        /// Without metadata the value is treated as a string and quoted, and the cast throws if it
        /// is not one. A special value is resolved first and written back into val.Value, so later
        /// reads of this property see the resolved value.
        /// </summary>
        protected override string GetValueAsString(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val, bool isPascal)
        {
            if (val.MetaData == null)
            {
                return "\"" + (string)val.Value + "\"";
            }

            if (val.Value is CodeGenerationSpecialValue)
            {
                val.Value = ResolveSpecialValue(val);
            }

            switch (val.MetaData.KnownType)
            {
                case TypeDescriptionWellKnownType.Point:
                    // Numbers are formatted with the invariant culture, so the decimal separator
                    // is always a period.
                    Point point = (Point)val.Value;
                    return "new Point(" + point.X.ToString(CultureInfo.InvariantCulture) + ", " + point.Y.ToString(CultureInfo.InvariantCulture) + ")";
                case TypeDescriptionWellKnownType.Rect:
                    Rect rect = (Rect)val.Value;
                    return "new Rect(" + rect.Left.ToString(CultureInfo.InvariantCulture) + ", " + rect.Top.ToString(CultureInfo.InvariantCulture) + ", " + rect.Width.ToString(CultureInfo.InvariantCulture) + ", " + rect.Height.ToString(CultureInfo.InvariantCulture) + ")";
                case TypeDescriptionWellKnownType.Size:
                    Size size = (Size)val.Value;
                    return "new Size(" + size.Width.ToString(CultureInfo.InvariantCulture) + ", " + size.Height.ToString(CultureInfo.InvariantCulture) + ")";
                // Strings are quoted without escaping. Booleans are spelled out because
                // bool.ToString gives True or False, which are not C# literals. Other primitives
                // use their own ToString.
                case TypeDescriptionWellKnownType.Unknown: // primitive
                    if (val.Value == null)
                    {
                        return "null";
                    }
                    else if (val.Value is string)
                    {
                        return "\"" + val.Value.ToString() + "\"";
                    }
                    else if (val.Value is bool)
                    {
                        return (bool)val.Value ? "true" : "false";
                    }
                    else
                    {
                        return val.Value.ToString();
                    }
                // Brushes, colors and brush or color collections are written as quoted strings,
                // wrapping whatever the base class formats.
                case TypeDescriptionWellKnownType.String:
                case TypeDescriptionWellKnownType.Brush:
                case TypeDescriptionWellKnownType.Color:
                case TypeDescriptionWellKnownType.BrushCollection:
                case TypeDescriptionWellKnownType.ColorCollection:
                    return "\"" + base.GetValueAsString(context, val, isPascal) + "\"";
                case TypeDescriptionWellKnownType.Collection:
                    // Collection values throw here; EmitSubProperty handles the Collection type
                    // itself by emitting each item.
                    throw new System.NotSupportedException("shouldn't get here");
                default:
                    return base.GetValueAsString(context, val, isPascal);
            }
        }

        /// <summary>
        /// Every special value type, including any not listed, resolves to the special value's own
        /// Value unchanged.
        /// </summary>
        protected override object ResolveSpecialValue(CodeGenerationItemBuilderPropertyInfo val)
        {

            CodeGenerationSpecialValue spec = (CodeGenerationSpecialValue)val.Value;
            switch (spec.Type)
            {
                case CodeGenerationSpecialValueType.Color:
                    return spec.Value;
                case CodeGenerationSpecialValueType.FontFamily:
                    return spec.Value;
                case CodeGenerationSpecialValueType.FontStyles:
                    return spec.Value;
                case CodeGenerationSpecialValueType.FontWeights:
                    return spec.Value;
                default:
                    return spec.Value;
            }
        }

        protected override string GetNullString()
        {
            return "null";
        }

        /// <summary>
        /// Camel-cases the source reference name; SourceRef must be non-null.
        /// </summary>
        protected override string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return CodeGeneratingComponentRenderer.Camelify(CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name));
        }

        /// <summary>
        /// Dashes become underscores before Pascal-casing, so my-item is passed on as my_item.
        /// </summary>
        private string ToPropertyName(string name)
        {
            name = name.Replace("-", "_");

            return CodeGeneratingComponentRenderer.Pascalify(name);
        }

        /// <summary>
        /// Records the binding before returning the Pascal-cased source name.
        /// </summary>
        protected override string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            this.TrackBinding(val);
            return CodeGeneratingComponentRenderer.Pascalify(val.SourceRef.Name);
        }

        /// <summary>
        /// For a Collection, each item that is a CodeGenerationItemBuilder is emitted through this
        /// emitter, then added with &lt;name&gt;.&lt;prop&gt;.Add(&lt;child&gt;); other items are
        /// skipped. A single builder value is emitted, then assigned. Emit must run first, because
        /// LastPoppedName is read right after it. Any other value writes nothing here.
        /// </summary>
        public override void EmitSubProperty(int subPropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            if (val.MetaData.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                var collection = val.Value as System.Collections.IList;
                if (collection != null)
                {
                    foreach (var item in collection)
                    {
                        var bitem = item as CodeGenerationItemBuilder;
                        if (bitem != null)
                        {
                            bitem.Emit(this, false);
                            Writer.WriteLine(this.CurrentName + "." + prop + ".Add(" + LastPoppedName + ");");
                        }
                    }
                }
            }
            else if (val.Value is CodeGenerationItemBuilder)
            {
                ((CodeGenerationItemBuilder)val.Value).Emit(this, false);
                Writer.WriteLine(this.CurrentName + "." + prop + " = " + LastPoppedName + ";");
            }
        }

        /// <summary>
        /// Prefix returned to the base class for this platform.
        /// </summary>
        protected override string Prefix { get { return "Igb"; } }
    }
}
