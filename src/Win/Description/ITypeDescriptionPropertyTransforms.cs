/*
 * Transforms a property value for a given platform in the context of a description tree action.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    internal interface ITypeDescriptionPropertyTransforms
    {
        object Transform(TypeDescriptionPlatform platform, object propertyValue, DescriptionTreeAction action);
    }
}
