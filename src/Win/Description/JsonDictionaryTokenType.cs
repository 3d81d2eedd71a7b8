/*
 * Token kinds for JSON parsing: brackets, colon, comma, string and number literals, and true,
 * false, null.
 */
namespace Infragistics.Win.Description
{
    internal enum JsonDictionaryTokenType
    {
        LeftCurlyBracket,
        RightCurlyBracket,
        LeftSquareBracket,
        RightSquareBracket,
        Colon,
        Comma,
        StringValue,
        NumberValue,
        TrueValue,
        FalseValue,
        NullValue
    }
}
