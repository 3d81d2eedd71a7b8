/*
 * Emits TypeScript code-behind that rebuilds a described object tree in a browser page. BeginType
 * declares a variable for each object, either a constructed instance or a typed object literal.
 * EmitProperty and EmitSubProperty then assign its values, and EndType closes it, so these calls
 * arrive nested in that order for each type. Objects are also bound to page elements: the first
 * time a name is seen, a private field goes to BindingFieldsWriter and an element lookup by id or
 * tag goes to BindingInitCodeWriter. Element-reference properties are assigned on that field
 * through BindingCodeWriter. Two shared sets keep each bound name and each imported type to a
 * single declaration or import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
    internal abstract class WebCodeBehindCodeGeneratingComponentRendererCodeEmitter : CodeGeneratingComponentRendererCodeEmitter
    {
        protected override bool IsCodeBehind
        {
            get
            {
                return true;
            }
        }

        public WebCodeBehindCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
            : base(options, result)
        {
        }

        /// <summary>
        /// Holds the names that already have a binding field and element lookup. BeginType and
        /// EmitProperty both add to it and GetEventReference reads it, so each name is declared
        /// only once per emitter.
        /// </summary>
        private HashSet<string> _boundItems = new HashSet<string>();
        /// <summary>
        /// Holds the type names already passed to AddTypeImport, so each enum or component type is
        /// imported at most once by this emitter.
        /// </summary>
        private HashSet<string> _imports = new HashSet<string>();
        /// <summary>
        /// Returns true only when the property's metadata lists string-union platforms and one of
        /// them, lower-cased, equals PlatformLower. It returns false when there is no such list.
        /// </summary>
        private bool MustUseStringUnion(CodeGenerationItemBuilderPropertyInfo val)
        {
            if (!val.MetaData.OwningContext.HasStringUnionPlatforms(val.MetaData.OwningType, val.MetaData.PropertyName))
            {
                return false;
            }

            var platforms = val.MetaData.OwningContext.GetStringUnionPlatforms(val.MetaData.OwningType, val.MetaData.PropertyName);
            foreach (var s in platforms)
            {
                if (s.ToLower() == this.PlatformLower)
                {
                    return true;
                }
            }

            return false;
        }

        protected override string GetEnumValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            // String-union properties get a quoted literal of the SmartCamelify form of the value
            // instead of an enum member reference, and they add no import.
            if (MustUseStringUnion(val))
            {
                return '"' + CodeGeneratingComponentRenderer.SmartCamelify(val.Value.ToString()) + '"';
            }

            // Import lookup runs once per enum type. An import mapping on the owning type comes
            // first, then one on the owning type with a Web prefix. A mapping is written as
            // "EnumType:ExternalType"; without one, the bare type name is imported.
            if (!_imports.Contains(val.MetaData.SpecificType))
            {
                _imports.Add(val.MetaData.SpecificType);
                if (val.MetaData.OwningContext.GetMetadata(val.MetaData.OwningType, "__importTypes" + this.Result.Platform.ToString()) != null)
                {
                    var importType = val.MetaData.OwningContext.GetMetadata(val.MetaData.OwningType, "__importTypes" + this.Result.Platform.ToString()).SpecificExternalType;
                    this.AddTypeImport(val.MetaData.SpecificType + ':' + importType);
                }
                else if (val.MetaData.OwningContext.GetMetadata("Web" + val.MetaData.OwningType, "__importTypes" + this.Result.Platform.ToString()) != null)
                {
                    var importType = val.MetaData.OwningContext.GetMetadata("Web" + val.MetaData.OwningType, "__importTypes" + this.Result.Platform.ToString()).SpecificExternalType;
                    this.AddTypeImport(val.MetaData.SpecificType + ':' + importType);
                }
                else
                {
                    this.AddTypeImport(val.MetaData.SpecificType);
                }
            }

            // Otherwise the result is a member access on the enum type. For example, value Auto of
            // type Fill gives "Fill.Auto".
            return (val.MetaData != null ? val.MetaData.SpecificType + "." : "") + (val.Value != null ? val.Value.ToString() : "");
        }

        protected override string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.Value == null)
            {
                return "null";
            }

            // Elements are joined in their default string form with no quoting. So {1, 2} gives
            // "[1, 2]" and an empty array gives "[]".
            object[] arr = (object[])val.Value;
            string res = "[";

            for (int i = 0; i < arr.Length; i++)
            {
                if (i > 0)
                {
                    res += ", ";
                }
                res += arr[i];
            }
            return res + "]";
        }

        protected override bool UseRgba
        {
            get
            {
                return true;
            }
        }

        public override void BeginType(string typeName, string originalType, TypeDescriptionContext context)
        {
            base.BeginType(typeName, originalType, context);
            // Owners marked with __isPlainObject metadata become typed object literals, as in "var
            // item: Options = {} as Options;". All other types are constructed, as in "var chart =
            // new Chart();".
            bool isDictionary = false;
            if (context.GetMetadata(originalType, "__isPlainObject") != null)
            {
                isDictionary = true;
            }

            if (isDictionary)
            {
                if (this.IsRoot)
                {
                    this.Writer.WriteLine("var " + this.CurrentName + ": " + typeName + " = {} as " + typeName + ";");
                }
                else
                {
                    this.Writer.WriteLine("var " + this.CurrentName + ": " + typeName + " = {} as " + typeName + ";");
                }
            }
            else
            {
                if (this.IsRoot)
                {
                    this.Writer.WriteLine("var " + this.CurrentName + " = new " + typeName + "();");
                }
                else
                {
                    this.Writer.WriteLine("var " + this.CurrentName + " = new " + typeName + "();");
                }
            }

            // The binding field and element lookup are written only the first time a name is seen.
            // An unnamed root object is looked up by tag. An unnamed nested object gets a field
            // but no lookup.
            if (!_boundItems.Contains(this.CurrentName))
            {
                _boundItems.Add(this.CurrentName);

                if (!_imports.Contains(this.CurrentTypeName))
                {
                    _imports.Add(this.CurrentTypeName);
                    this.AddTypeImport(this.CurrentTypeName);
                }

                this.BindingFieldsWriter.WriteLine("private " + CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + ": " + this.CurrentTypeName);

                if (!HasCurrentName)
                {
                    if (IsRoot)
                    {
                        // The tag is the Spinalify form of the type name with each "Component"
                        // removed. The found element is stored both in a local variable and in the
                        // field.
                        this.BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + " = document.querySelector('" + CodeGeneratingComponentRenderer.Spinalify(this.CurrentTypeName.Replace("Component", "")) + "') as " + this.CurrentTypeName + ";");
                    }
                }
                else
                {
                    // Named objects are found by id using the raw name, while the field and the
                    // local use its camel-cased form.
                    this.BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + " = document.getElementById('" + this.CurrentName + "') as " + this.CurrentTypeName + ";");
                }
            }
        }

        private int _numBindings;

        private string ToMarkupName(string typeName)
        {
            if (typeName.EndsWith("Component"))
            {
                typeName = typeName.Substring(0, typeName.Length - "Component".Length);
            }

            return CodeGeneratingComponentRenderer.Spinalify(typeName);
        }

        /// <summary>
        /// Writes a line ending, which closes a line left open by EmitProperty before sub-property
        /// output starts.
        /// </summary>
        public override void StartSubProperties()
        {
            this.Writer.WriteLine("");
        }

        public override void EndSubProperties(int subPropCount)
        {
        }

        /// <summary>
        /// The line ending closes the last simple property statement, which EmitProperty writes
        /// without one.
        /// </summary>
        public override void EndType(string typeName)
        {
            this.Writer.WriteLine("");
            base.EndType(typeName);
        }

        public override void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            string propCamel = CodeGeneratingComponentRenderer.Camelify(prop);

            // A name property without metadata is skipped instead of being written as an
            // assignment.
            if (propCamel == "name" && val.MetaData == null)
            {
                return;
            }

            // Element references go to the binding writers rather than the object-building code.
            // The element's field and lookup are declared here if BeginType has not already done
            // so for this name.
            if (this.IsElementRef(val))
            {
                this.TrackBinding(val);

                if (!_boundItems.Contains(this.CurrentName))
                {
                    _boundItems.Add(this.CurrentName);

                    if (!_imports.Contains(this.CurrentTypeName))
                    {
                        _imports.Add(this.CurrentTypeName);
                        this.AddTypeImport(this.CurrentTypeName);
                    }

                    this.BindingFieldsWriter.WriteLine("private " + CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + ": " + this.CurrentTypeName);
                    if (!HasCurrentName)
                    {
                        if (IsRoot)
                        {
                            this.BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + " = document.querySelector('" + CodeGeneratingComponentRenderer.Spinalify(this.CurrentTypeName.Replace("Component", "")) + "') as " + this.CurrentTypeName + ";");
                        }
                    }
                    else
                    {
                        this.BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + " = document.getElementById('" + this.CurrentName + "') as " + this.CurrentTypeName + ";");
                    }
                }

                // The value is camel-cased and read from this. Values that are "null" or already
                // start with "this." are left as they are.
                string val2 = GetValueAsString(context, val, true);
                val2 = CodeGeneratingComponentRenderer.Camelify(val2);
                if (val2 != "null" && !val2.StartsWith("this."))
                {
                    val2 = "this." + val2;
                }

                // Hyphenated properties on elements typed any need bracket access. Custom events
                // are wired with addEventListener. All others are assigned directly, as in
                // "chart.dataSource = this.data;".
                if (this.CurrentTypeName == "any" && propCamel.Contains("-"))
                {
                    this.BindingCodeWriter.WriteLine(CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + "['" + propCamel + "'] = " + val2 + ";");
                }
                else if (val.MetaData != null && val.MetaData.IsCustomEvent)
                {
                    this.BindingCodeWriter.WriteLine(CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + ".addEventListener(\"" + propCamel +  "\", " + val2 + ");");
                }
                else
                {
                    this.BindingCodeWriter.WriteLine(CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + "." + propCamel + " = " + val2 + ";");
                }
            }
            else
            {
                // Simple properties are written without a line ending. So each one after the first
                // begins by ending the previous line, and EndType or StartSubProperties ends the
                // last one.
                if (simplePropCount > 0)
                {
                    this.Writer.WriteLine("");
                }

                if (this.CurrentTypeName == "any" && propCamel.Contains("-"))
                {
                    this.Writer.Write(this.CurrentName + "['" + propCamel + "']");
                }
                else
                {
                    this.Writer.Write(this.CurrentName + "." + CodeGeneratingComponentRenderer.Camelify(propCamel));
                }

                this.Writer.Write(" = ");
                this.Writer.Write(GetValueAsString(context, val, true));
                this.Writer.Write(";");
            }
        }

        protected override object ResolveSpecialValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            // Every special value kind resolves to its raw Value, unchanged.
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
        protected override string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            // The result has no "this." prefix; EmitProperty adds it when it writes the binding.
            return CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }
        protected override string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }
        protected override string GetEventReference(CodeGenerationItemBuilderPropertyInfo val)
        {
            // A named handler is returned as this.<name>. Unless the name is in the bound set, a
            // "this.x = this.x.bind(this);" line is added to the init code so the handler keeps
            // its this when passed as a callback. An empty name gives "null".
            if (!string.IsNullOrEmpty(val.SourceRef.Name))
            {
                this.TrackBinding(val);

                if (!_boundItems.Contains(val.SourceRef.Name))
                {
                    this.BindingInitCodeWriter.WriteLine("this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name) + " = this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name) + ".bind(this);");
                }

                return "this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
            }

            return this.GetNullString();
        }

        protected override string GetValueAsString(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val, bool isPascal)
        {
            // Without metadata the value is quoted as a string; a value that is not a string makes
            // the cast throw.
            if (val.MetaData == null)
            {
                return "\"" + ((string)val.Value) + "\"";
            }
            // Special values are replaced in place on val before the type switch, so later reads
            // of val.Value see the resolved value.
            if (val.Value is CodeGenerationSpecialValue)
            {
                val.Value = this.ResolveSpecialValue(val);
            }

            TypeDescriptionWellKnownType type = val.MetaData.KnownType;
            switch (type)
            {
                case TypeDescriptionWellKnownType.Point:
                    Point pt = (Point)val.Value;
                    // Structural types become object literals, for example Point(3,4) gives "{ x:
                    // 3, y: 4}". Numbers use the invariant culture.
                    return "{ x: " + Convert.ToString(pt.X, CultureInfo.InvariantCulture) + ", y: " + Convert.ToString(pt.Y, CultureInfo.InvariantCulture) + "}";
                case TypeDescriptionWellKnownType.Rect:
                    Rect r = (Rect)val.Value;
                    return "{ left: " + Convert.ToString(r.Left, CultureInfo.InvariantCulture) + ", top: " + Convert.ToString(r.Top, CultureInfo.InvariantCulture) + ", width: " + Convert.ToString(r.Width, CultureInfo.InvariantCulture) + ", height: " + Convert.ToString(r.Height, CultureInfo.InvariantCulture) + "}";
                case TypeDescriptionWellKnownType.Size:
                    Infragistics.Portable.Size s = (Infragistics.Portable.Size)val.Value;
                    return "{ width: " + Convert.ToString(s.Width, CultureInfo.InvariantCulture) + ", height: " + Convert.ToString(s.Height, CultureInfo.InvariantCulture) + "}";
                case TypeDescriptionWellKnownType.Unknown:
                    // Unknown types are written from their runtime value. Null becomes null and
                    // strings are quoted. Booleans become lower-case true or false rather than the
                    // .NET True and False. Anything else uses ToString.
                    if (val.Value == null)
                    {
                        return "null";
                    }

                    if (val.Value is string)
                    {
                        return "\"" + val.Value.ToString() + "\"";
                    }
                    else if (val.Value is bool)
                    {
                        return (bool)val.Value ? "true" : "false";
                    }
                    return val.Value.ToString();
                case TypeDescriptionWellKnownType.String:
                // Brushes, colors and collections come from the base class as text, and are quoted
                // here so they are assigned as strings.
                case TypeDescriptionWellKnownType.Brush:
                case TypeDescriptionWellKnownType.Color:
                case TypeDescriptionWellKnownType.DoubleCollection:
                case TypeDescriptionWellKnownType.BrushCollection:
                case TypeDescriptionWellKnownType.ColorCollection:
                    return "\"" + base.GetValueAsString(context, val, isPascal) + "\"";

                // Collections go through EmitSubProperty, which expands them item by item;
                // reaching this case throws.
                case TypeDescriptionWellKnownType.Collection:
                    throw new NotSupportedException("shouldn't get here");
                default:
                    return base.GetValueAsString(context, val, isPascal);
            }
        }

        public override void EmitSubProperty(int subPropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            // Each item that is an item builder is emitted first as a nested object, and
            // LastPoppedName then names the variable it created. Items that are not builders are
            // skipped.
            if (val.MetaData.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                System.Collections.IList list = val.Value as System.Collections.IList;
                if (list != null)
                {
                    bool firstItem = true;
                    foreach (object item in list)
                    {
                        if (item is CodeGenerationItemBuilder)
                        {
                            ((CodeGenerationItemBuilder)item).Emit(this, false);

                            string owner = val.MetaData.OwningType;
                            TypeDescriptionMetadata meta = context.GetMetadata(owner, "__isPlainObject");
                            bool isDictionary = false;
                            if (meta != null)
                            {
                                isDictionary = true;
                            }

                            // For plain-object owners, the property becomes an array, created on
                            // the first builder item and filled with push. Other owners get add
                            // calls on their existing collection.
                            if (isDictionary)
                            {
                                if (firstItem)
                                {
                                    firstItem = false;
                                    this.Writer.WriteLine(this.CurrentName + "." + prop + " = []");
                                }

                                this.Writer.WriteLine(this.CurrentName + "." + prop + ".push(" + LastPoppedName + ");");
                            }
                            else
                            {
                                this.Writer.WriteLine(this.CurrentName + "." + prop + ".add(" + LastPoppedName + ");");
                            }
                        }
                    }
                }
            }
            else
            {
                // A single nested builder is emitted first and then assigned to the property
                // through its variable name. Values that are not builders write nothing here.
                if (val.Value is CodeGenerationItemBuilder)
                {
                    ((CodeGenerationItemBuilder)val.Value).Emit(this, false);

                    this.Writer.WriteLine(this.CurrentName + "." + prop + " = " + LastPoppedName + ";");
                }
            }
        }
    }
}
