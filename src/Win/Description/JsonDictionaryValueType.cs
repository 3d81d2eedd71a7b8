/*
 * Kinds of JSON values, covering the six JSON kinds plus an Invalid member.
 */
namespace Infragistics.Win.Description
{
    internal enum JsonDictionaryValueType
    {
        NumberValue,
        BooleanValue,
        StringValue,
        NullValue,
        ArrayValue,
        ObjectValue,
        Invalid
    }
}
