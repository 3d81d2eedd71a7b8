/*
 * Pairs a value with a CodeGenerationSpecialValueType, so font family, style, weight and color
 * results from CodeGenerationTransformer can be told apart from plain values.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Runtime.CompilerServices;
    
    
    internal class CodeGenerationSpecialValue
    {
        
        public Infragistics.Win.Description.CodeGenerationSpecialValueType Type
        {
            get;
            set;
        }
        
        public object Value
        {
            get;
            set;
        }
    }
}
