/*
 * Callback given a property name, its target object and the incoming value, returning nothing.
 */
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public delegate void ComponentRendererPropertyUpdatingHandler(string propertyName, object target, object newValue);
}
