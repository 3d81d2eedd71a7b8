/*
 * Internal categories of font and color values that code generation tells apart.
 */
namespace Infragistics.Win.Description
{
    internal enum CodeGenerationSpecialValueType
    {
        FontFamily,
        FontStyles,
        FontWeights,
        Color
    }
}
