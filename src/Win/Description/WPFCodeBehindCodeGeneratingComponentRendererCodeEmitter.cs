/*
 * Emits WPF code-behind C#: it reports itself as code-behind, keeps property names in their
 * original case rather than camel case, and uses a new instance of itself for code-behind. Time
 * spans given in milliseconds become TimeSpan.FromMilliseconds calls; a null or NaN value gives an
 * empty string.
 */
using System;
using System.Globalization;


namespace Infragistics.Win.Description
{
    internal class WPFCodeBehindCodeGeneratingComponentRendererCodeEmitter: CodeGeneratingComponentRendererCodeEmitter
    {
        protected override string TimespanToString(object value)
        {
            // value must be null or a boxed double. Example: 1500 gives
            // TimeSpan.FromMilliseconds(1500), with the number in invariant culture.
            double? v = (double?)value;
            if (value == null || double.IsNaN((double)v))
            {
                return "";
            }

            return $"TimeSpan.FromMilliseconds({((double)v).ToString(CultureInfo.InvariantCulture)})";
        }

        

        protected override bool IsCodeBehind
        {
            get
            {
                return true;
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

        public WPFCodeBehindCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
            : base(options, result)
        {
            
        }

    }
}
