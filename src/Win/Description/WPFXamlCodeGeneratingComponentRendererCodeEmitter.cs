/*
 * Emits WPF XAML markup, where each type becomes an <ig:Type> element. Simple properties become
 * attributes, sub-properties become <ig:Type.Prop> property elements, and null or binding values
 * become {x:Null} and {Binding ...} markup extensions. The calls must come in order: BeginType
 * leaves the start tag open for EmitProperty to add attributes, StartSubProperties closes it with
 * ">", and EndType undoes that indent and writes the end tag. Code-behind is handed to the WPF
 * code-behind emitter.
 */
using System.Collections.Generic;
using System;

namespace Infragistics.Win.Description
{
    internal class WPFXamlCodeGeneratingComponentRendererCodeEmitter: CodeGeneratingComponentRendererCodeEmitter
    {
        /// <summary>
        /// TimeSpan.ToString() uses the constant "c" format, so 1500 ms is written as
        /// 00:00:01.5000000; null or NaN gives an empty string.
        /// </summary>
        protected override string TimespanToString(object value)
        {
            var v = (double?)value;
            if (value == null || double.IsNaN((double)v))
            {
                return "";
            }

            return TimeSpan.FromMilliseconds((double)v).ToString();
        }

        

        

        protected override bool IsCodeBehind
        {
            get
            {
                return false;
            }
        }
        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new WPFCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }
        public override bool UsesCamelProperties
        {
            get
            {
                return false;
            }
        }

        public WPFXamlCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result) : base(options, result)
        {
            
        }

        /// <summary>
        /// A null value gives "null". Otherwise Value must be an object[], and its elements are
        /// joined with ", ", so { 1, 2, 3 } gives "1, 2, 3".
        /// </summary>
        protected override string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.Value == null)
            {
                return "null";
            }
            object[] arr = (object[])val.Value;
            string result = "";
            for (int i = 0; i < arr.Length; i++)
            {
                if (i > 0)
                {
                    result += ", ";
                }
                result += arr[i];
            }
            return result;
        }

        /// <summary>
        /// The start tag is left open so that attributes can follow on later lines.
        /// </summary>
        public override void BeginType(string typeName, string originalType, TypeDescriptionContext context)
        {
            base.BeginType(typeName, originalType, context);

            this.Writer.WriteLine("<ig:" + typeName);
        }
        public override void StartSubProperties()
        {
            this.Writer.WriteLine(">");
            this.Writer.IncreaseIndent();
        }
        public override void EndType(string typeName)
        {
            this.Writer.DecreaseIndent();
            this.Writer.WriteLine("</ig:" + typeName + ">");
            base.EndType(typeName);
        }
        /// <summary>
        /// Every attribute after the first starts on a new line. A Label on a type whose name
        /// contains "Axis" and whose value contains "{" is prefixed with the XAML escape "{}" so it
        /// is not read as a markup extension. Example: "{0} units" becomes Label="{}{0} units".
        /// </summary>
        public override void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            if (prop == "Label" && val.MetaData != null && val.MetaData.OwningType.Contains("Axis") && val.Value != null && ((string)val.Value).Contains("{"))
            {
                if (simplePropCount > 0)
                {
                    Writer.WriteLine("");
                }

                Writer.Write(prop);
                Writer.Write("=");
                Writer.Write("\"");
                Writer.Write("{}" + GetValueAsString(context, val, true));
                Writer.Write("\""); 
                return;
            }
            if (simplePropCount > 0)
            {
                Writer.WriteLine("");
            }
            Writer.Write(prop);
            Writer.Write("=");
            Writer.Write("\"");
            Writer.Write(GetValueAsString(context, val, true));
            Writer.Write("\"");
        }

        /// <summary>
        /// Every special value type, listed or not, yields the raw Value unchanged.
        /// </summary>
        protected override object ResolveSpecialValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            var csv = (CodeGenerationSpecialValue)val.Value;
            switch (csv.Type)
            {
                case CodeGenerationSpecialValueType.Color:
                    return csv.Value;
                case CodeGenerationSpecialValueType.FontFamily:
                    return csv.Value;
                case CodeGenerationSpecialValueType.FontStyles:
                    return csv.Value;
                case CodeGenerationSpecialValueType.FontWeights:
                    return csv.Value;
                default:
                    return csv.Value;
            }
        }

        /// <summary>
        /// XAML writes null as the {x:Null} markup extension.
        /// </summary>
        protected override string GetNullString()
        {
            return "{x:Null}";
        }

        protected override string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return "{Binding ElementName=" + val.SourceRef.Name + "}";
        }
        private string ToPropertyName(string name)
        {
            name = name.Replace("-", "_");
            return CodeGeneratingComponentRenderer.Pascalify(name);
        }
        /// <summary>
        /// Records the binding through TrackBinding, then binds to the Pascal-case source name,
        /// built the same way as the data emitter's view-model property names.
        /// </summary>
        protected override string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            this.TrackBinding(val);
            return "{Binding " + ToPropertyName(val.SourceRef.Name) + "}";
        }

        /// <summary>
        /// Wraps the value in a &lt;ig:Type.Prop&gt; property element. For a collection property,
        /// each list entry that is an item builder is emitted in turn with this emitter, and other
        /// entries are skipped. A single builder value is emitted, and any other value leaves the
        /// element empty.
        /// </summary>
        public override void EmitSubProperty(int subPropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            this.Writer.Write("<ig:");
            this.Writer.Write(CurrentTypeName);
            this.Writer.Write(".");
            this.Writer.Write(prop);
            this.Writer.WriteLine(">");
            this.Writer.IncreaseIndent();
            if (val.MetaData.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                
                var list = val.Value as System.Collections.IList;
                if (list != null)
                {
                    foreach (var item in list)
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

            this.Writer.DecreaseIndent();
            this.Writer.Write("</ig:");
            this.Writer.Write(CurrentTypeName);
            this.Writer.Write(".");
            this.Writer.Write(prop);
            this.Writer.WriteLine(">");
        }

        protected override string Prefix
        {
            get
            {
                return "Xam";
            }
        }
    }
}
