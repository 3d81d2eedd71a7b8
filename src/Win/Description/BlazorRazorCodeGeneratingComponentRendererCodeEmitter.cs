/*
 * Generates Blazor Razor markup from component descriptions and collects the page's C# members in
 * separate writers. EndType undoes the indent that StartSubProperties adds, so each element needs
 * BeginType, StartSubProperties and EndType in that order: the first opens the tag, the second
 * ends its attribute list, and the third closes the element. EmitProperty writes attributes
 * between the first two calls, and EmitSubProperty recurses into child builders.
 * BindingFieldsWriter gathers fields and lazily built properties, BindingInitCodeWriter gathers
 * local aliases of element fields, and BindingCodeWriter gathers assignments for element
 * references.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
    internal class BlazorRazorCodeGeneratingComponentRendererCodeEmitter : CodeGeneratingComponentRendererCodeEmitter
    {
        /// <summary>
        /// Names whose element field has already been declared. BeginType and the element-reference
        /// branch of EmitProperty both check this set and add to it, so a name used by several
        /// elements or references gets one field.
        /// </summary>
        HashSet<string> _boundItems = new HashSet<string>();
        /// <summary>
        /// Type names already passed to AddTypeImport, so each type is imported once.
        /// </summary>
        HashSet<string> _imports = new HashSet<string>();
        int _numBindings = 0;

        protected override bool IsCodeBehind
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Wraps the base result in a lazily built property. The getter runs codeBlock whenever the
        /// backing field is null, so normally once, and then caches the result. codeBlock must
        /// declare a local named exactly name, because the emitted assignment reads that local. The
        /// Pascal form is returned so callers refer to the property, not the local.
        /// </summary>
        protected override string EmitConvertedCodeField(TypeDescriptionContext context, CodeGenerationItemBuilder item, string codeBlock, string name)
        {
            name = base.EmitConvertedCodeField(context, item, codeBlock, name);
            BindingFieldsWriter.WriteLine("private " + item.GetItemType() + " _" + CodeGeneratingComponentRenderer.Camelify(name) + " = null;");
            BindingFieldsWriter.WriteLine("public " + item.GetItemType() + " " + CodeGeneratingComponentRenderer.Pascalify(name));
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteLine("get");
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteLine("if (this._" + CodeGeneratingComponentRenderer.Camelify(name) + " == null)");
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteCode(codeBlock);
            BindingFieldsWriter.WriteLine("this._" + CodeGeneratingComponentRenderer.Camelify(name) + " = " + name + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            BindingFieldsWriter.WriteLine("return this._" + CodeGeneratingComponentRenderer.Camelify(name) + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            return CodeGeneratingComponentRenderer.Pascalify(name);
        }

        /// <summary>
        /// Builds the same lazy property as EmitConvertedCodeField, but for an array. The getter
        /// allocates items.Count elements, runs codeBlocks[k], and stores the local named
        /// items[k].SuggestedRootName at index k, so codeBlocks must line up with items by index.
        /// Example: two items of platform type Foo emit new Foo[2], then each block followed by
        /// name[0] = ... and name[1] = ....
        /// </summary>
        protected override string EmitConvertedCodeFieldFromArray(CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context, List<CodeGenerationItemBuilder> items, List<string> codeBlocks, string name)
        {
            name = base.EmitConvertedCodeFieldFromArray(val, context, items, codeBlocks, name);
            string itemType = null;
            // The element type comes from the first item; with no items it falls back to the
            // property's external type, giving an empty array of that type.
            if (items.Count > 0)
            {
                itemType = items[0].GetPlatformItemType() + "[]";
            }
            else
            {
                // cannot be missing type info, we know it here
                var t = val.MetaData.SpecificExternalType;
                itemType = CodeGenerationItemBuilder.GetItemTypeHelper(Result.Platform, t, context,
                ComponentPrefix, ComponentSuffix) + "[]";
            }
            BindingFieldsWriter.WriteLine("private " + itemType + " _" + CodeGeneratingComponentRenderer.Camelify(name) + " = null;");
            BindingFieldsWriter.WriteLine("public " + itemType + " " + CodeGeneratingComponentRenderer.Pascalify(name));
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteLine("get");
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteLine("if (this._" + CodeGeneratingComponentRenderer.Camelify(name) + " == null)");
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            // The local is declared under the raw name, matching the element assignments and the
            // cache line below.
            BindingFieldsWriter.WriteCode("var " + name + " = new " + itemType.Replace("[]", "") + "[" + items.Count + "];");
            for (var k = 0; k < items.Count; k++)
            {
                BindingFieldsWriter.WriteCode(codeBlocks[k]);
                BindingFieldsWriter.WriteCode(name + "[" + k + "] = " + items[k].SuggestedRootName + ";");
            }
            BindingFieldsWriter.WriteLine("this._" + CodeGeneratingComponentRenderer.Camelify(name) + " = " + name + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            BindingFieldsWriter.WriteLine("return this._" + CodeGeneratingComponentRenderer.Camelify(name) + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            return CodeGeneratingComponentRenderer.Pascalify(name);
        }

        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(
            CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new BlazorCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }
        public override bool UsesCamelProperties
        {
            get
            {
                return false;
            }
        }
        public BlazorRazorCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
            : base(options, result)
        {
        }

        /// <summary>
        /// Builds an inline Razor expression such as @(new IgbFoo[] { a, b }) from val.Value, which
        /// must be an object[]; a null value gives plain null. Each element is formatted by
        /// GetValueAsString through one synthetic property info whose metadata is built from type.
        /// </summary>
        protected string GetInlineArrayLiteral(TypeDescriptionContext context, string type, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.Value == null)
                return "null";
            var lst = (object[])val.Value;
            string et = type;
            var md = new CodeGenerationItemBuilderPropertyInfo();
            md.MetaData = new TypeDescriptionMetadata() { PropertyName = val.MetaData.PropertyName, SpecificType = type, SpecificExternalType = type };
            md.MetaData.KnownType = TypeDescriptionWellKnownType.ExportedType;
            md.MetaData.OwningType = val.MetaData.OwningType;
            // Only string, int and double map to well-known types; any other name is treated as an
            // exported type and gets the Igb prefix, so int stays new int[] but Foo becomes new
            // IgbFoo[].
            if (md.MetaData.SpecificType == "string")
                md.MetaData.KnownType = TypeDescriptionWellKnownType.String;
            if (md.MetaData.SpecificType == "int")
                md.MetaData.KnownType = TypeDescriptionWellKnownType.Number;
            if (md.MetaData.SpecificType == "double")
                md.MetaData.KnownType = TypeDescriptionWellKnownType.Number;
            if (md.MetaData.KnownType == TypeDescriptionWellKnownType.ExportedType)
            {
                et = Prefix + et;
            }
            var str = "@(new " + et + "[] { ";
            for (int g = 0; g < lst.Length; g++)
            {
                if (g > 0)
                    str += ", ";
                // md is reused, so its Value is overwritten for each element before formatting.
                md.Value = lst[g];
                // String elements get double quotes around the formatted text to form a C# string
                // literal inside the array.
                if (md.MetaData.KnownType == TypeDescriptionWellKnownType.String)
                {
                    str += "\"" + GetValueAsString(context, md, true) + "\"";
                }
                else
                {
                    str += GetValueAsString(context, md, true);
                }
            }
            str += " })";
            return str;
        }

        /// <summary>
        /// Prefers SpecificType and falls back to SpecificExternalType when it is null.
        /// </summary>
        protected override string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            var t = val.MetaData.SpecificType;
            if (t == null)
            {
                t = val.MetaData.SpecificExternalType;
            }
            return this.GetInlineArrayLiteral(context, t, val);
        }
        /// <summary>
        /// Writes the opening tag without its closing bracket, so EmitProperty can add attributes
        /// on the following lines. The first time a CurrentName is seen, this imports the type once
        /// and declares a private field for the element. The alias var x = this.x is written only
        /// for a named element or for the root.
        /// </summary>
        public override void BeginType(string typeName, string originalType, TypeDescriptionContext context)
        {
            base.BeginType(typeName, originalType, context);
            Writer.WriteLine("<" + typeName + "");
            // A name that is already bound returns here, after the tag has been written, so its
            // field and alias are not declared twice.
            if (_boundItems.Contains(CurrentName))
                return;
            _boundItems.Add(CurrentName);
            if (!_imports.Contains(CurrentTypeName))
            {
                _imports.Add(CurrentTypeName);
                AddTypeImport(CurrentTypeName);
            }
            BindingFieldsWriter.WriteLine("private " + CurrentTypeName + " " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
            if (!HasCurrentName)
            {
                if (IsRoot)
                {
                    BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
                }
            }
            else
            {
                BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
            }
            
        }

        /// <summary>
        /// Closes the opening tag and indents the children; the DecreaseIndent in EndType relies on
        /// this.
        /// </summary>
        public override void StartSubProperties()
        {
            Writer.WriteLine(">");
            Writer.IncreaseIndent();
        }

        /// <summary>
        /// Closes the element and leaves a blank line before the next sibling; base.EndType runs
        /// last.
        /// </summary>
        public override void EndType(string typeName)
        {
            Writer.DecreaseIndent();
            Writer.WriteLine("</" + typeName + ">");
            Writer.WriteLine("");
            base.EndType(typeName);
        }

        public override void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            if (val.MetaData != null && context.HasNameBinding(val.MetaData.OwningType,
                CodeGeneratingComponentRenderer.Pascalify(val.MetaData.PropertyName)) && IsBinding(context, val))
            {
                TrackBinding(val);
                // A nonzero simplePropCount ends the previous attribute's line, so each attribute
                // sits on its own line and the first follows the tag line directly.
                if (simplePropCount > 0)
                    Writer.WriteLine("");
                if (val.SourceRef == null ||
                    val.SourceRef.Name == null)
                {
                    Writer.Write(prop + "Name=\"@null\"");
                    return;
                }
                Writer.Write(prop + "Name=\"" + val.SourceRef.Name + "\"");
                return;
            }
            // The assignment below needs the element's field to exist, so this repeats the
            // declaration logic of BeginType, guarded by the same two sets.
            if (this.IsElementRef(val))
            {
                TrackBinding(val);
                if (!_boundItems.Contains(CurrentName))
                {
                    _boundItems.Add(CurrentName);
                    if (!_imports.Contains(CurrentTypeName))
                    {
                        _imports.Add(CurrentTypeName);
                        AddTypeImport(CurrentTypeName);
                    }
                    BindingFieldsWriter.WriteLine("private " + CurrentTypeName + " " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
                    if (!HasCurrentName)
                    {
                        if (IsRoot)
                        {
                            BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
                        }
                    }
                    else
                    {
                        BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
                    }

                }
                // The value is camelified and prefixed with this. unless it is null or already
                // starts with this., in which case it is used as is.
                var v = CodeGeneratingComponentRenderer.Camelify(GetValueAsString(context, val, true));
                if (v != "null" && !v.StartsWith("this."))
                    v = "this." + v;
                BindingCodeWriter.WriteLine(CodeGeneratingComponentRenderer.Camelify(CurrentName) + "." + prop + " = " + v + ";");
                return;
            }
            if (simplePropCount > 0)
                Writer.WriteLine("");
            var isIgnore = false;
            // The ComponentRenderer property is left out when its owner is PropertyEditor or
            // PropertyEditorPanel.
            if (prop == "ComponentRenderer")
            {
                if (val.MetaData.OwningType == "PropertyEditor" ||
                    val.MetaData.OwningType == "PropertyEditorPanel")
                    isIgnore = true;
            }
            if (!isIgnore)
            {
                // When the source names a library item whose Blazor content is JavaScript, the
                // attribute name gets a Script suffix, for example Formatter becomes
                // FormatterScript.
                if (val.SourceRef != null && val.SourceRef.Name != null)
                {
                    if (this.Options != null && this.Options.Library != null)
                    {
                        var lib = this.Options.Library;
                        if (lib.HasItem(val.SourceRef.Name))
                        {
                            var pkg = lib.GetItem(val.SourceRef.Name);
                            var content = pkg.GetContentForPlatform(CodeGenerationTargetPlatforms.Blazor);
                            if (content != null && content.IsJSContent)
                            {
                                prop = prop + "Script";
                            }
                        }
                    }
            
                }
                Writer.Write("" + prop + "");
                Writer.Write("=");
                Writer.Write("\"" + GetValueAsString(context, val, true) + "\"");
            }
            // A Name attribute is followed by @ref, so Razor stores the component in a field named
            // by the camelified value. BeginType declares its field from Camelify(CurrentName), so
            // the two match when CurrentName is this value.
            if (prop == "Name")
            {
                Writer.WriteLine("");
                Writer.Write("@ref=\"" + CodeGeneratingComponentRenderer.Camelify(GetValueAsString(context, val, true)) + "\"");
            }

        }
        /// <summary>
        /// Produces SpecificType.Value, for example Visibility.Collapsed. Without metadata only the
        /// value text is returned, and a null value leaves just the type and the dot.
        /// </summary>
        protected override string GetEnumValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            return (val.MetaData != null ? (val.MetaData.SpecificType + ".") : "") +
                (val.Value != null ? val.Value.ToString() : "");
        }
        /// <summary>
        /// Handles Point, Rect, Size and Unknown here and leaves every other well-known type to the
        /// base class. Without metadata the value is cast straight to string, so it must already be
        /// a string or null.
        /// </summary>
        protected override string GetValueAsString(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val, bool isPascal)
        {
            if (val.MetaData == null)
                return (string)val.Value;
            // Special values are replaced in val itself, so later reads of val.Value see the
            // resolved value.
            if (val.Value is CodeGenerationSpecialValue)
                val.Value = this.ResolveSpecialValue(val);

            switch (val.MetaData.KnownType)
            {
                // For example, Point(1.5, 2) yields @(new Point(1.5, 2)).
                case TypeDescriptionWellKnownType.Point:
                    {
                        var pt = (Portable.Point)val.Value;
                        // The numbers are formatted with the invariant culture, so the decimal
                        // separator is always a period.
                        return "@(new Point(" + pt.X.ToString(CultureInfo.InvariantCulture) + ", " + pt.Y.ToString(CultureInfo.InvariantCulture) + "))";
                    }
                case TypeDescriptionWellKnownType.Rect:
                    {
                        var pt = (Portable.Rect)val.Value;
                        return "@(new Rect(" + pt.Left.ToString(CultureInfo.InvariantCulture) + ", " + pt.Top.ToString(CultureInfo.InvariantCulture) + ", " + pt.Width.ToString(CultureInfo.InvariantCulture) + ", " + pt.Height.ToString(CultureInfo.InvariantCulture) + "))";
                    }
                case TypeDescriptionWellKnownType.Size:
                    {
                        var pt = (Portable.Size)val.Value;
                        return "@(new Size(" + pt.Width.ToString(CultureInfo.InvariantCulture) + ", " + pt.Height.ToString(CultureInfo.InvariantCulture) + "))";
                    }
                // Untyped values: null stays null, strings become a quoted C# expression, and
                // other values use ToString. Booleans are written in lowercase because
                // bool.ToString gives True and False, which are not C# literals.
                case TypeDescriptionWellKnownType.Unknown:
                    {
                        if (val.Value == null)
                            return "null";
                        if (val.Value is string)
                            return "@(\"" + val.Value.ToString() + "\")";
                        if (val.Value is bool)
                        {
                            var b = (bool)val.Value;
                            if (!b)
                                return "false";
                            return "true";
                        }
                        return val.Value.ToString();
                    }
            }
            return base.GetValueAsString(context, val, isPascal);
        }
        /// <summary>
        /// Every special value type, listed or not, unwraps to its stored Value unchanged.
        /// </summary>
        protected override object ResolveSpecialValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            var specValue = (CodeGenerationSpecialValue)val.Value;
            switch (specValue.Type)
            {

                case CodeGenerationSpecialValueType.Color:
                    {
                        return specValue.Value;
                    }
                case CodeGenerationSpecialValueType.FontFamily:
                    {
                        return specValue.Value;
                    }
                case CodeGenerationSpecialValueType.FontStyles:
                    {
                        return specValue.Value;
                    }
                case CodeGenerationSpecialValueType.FontWeights:
                    {
                        return specValue.Value;
                    }
            }
            return specValue.Value;
        }
        /// <summary>
        /// The @ makes Razor read the attribute as a C# expression, so the value is null rather
        /// than the text null.
        /// </summary>
        protected override string GetNullString()
        {
            return "@null";
        }

        protected override string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return CodeGeneratingComponentRenderer.Camelify(CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name));
        }

        /// <summary>
        /// Hyphens are turned into underscores before Pascal-casing, since a hyphen cannot appear
        /// in a C# identifier.
        /// </summary>
        private string ToPropertyName(string name)
        {
            name = name.Replace("-", "_");
            return CodeGeneratingComponentRenderer.Pascalify(name);
        }

        /// <summary>
        /// Records the binding and returns the Pascalify form of the source name, the same form
        /// EmitConvertedCodeField gives its generated properties.
        /// </summary>
        protected override string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            TrackBinding(val);
            return CodeGeneratingComponentRenderer.Pascalify(val.SourceRef.Name);
        }
        /// <summary>
        /// Child builders are emitted as nested elements through this same emitter, each item of a
        /// Collection in order. List items that are not builders, and values that are neither a
        /// list nor a builder, produce no output. val.MetaData must not be null.
        /// </summary>
        public override void EmitSubProperty(int subPropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            if (val.MetaData.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                var col = val.Value as System.Collections.IList;
                if (col != null)
                {
                    foreach (object item in col)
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
        /// <summary>
        /// The prefix put in front of exported types in inline array literals.
        /// </summary>
        protected override string Prefix { get { return "Igb"; } }
    }
}
