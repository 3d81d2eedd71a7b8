/*
 * Callback keyed by property path rather than name, given target and new value, returning a bool.
 */
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public delegate bool ComponentRendererTargetPropertyUpdatingHandler(string propertyPath, object target, object newValue);
}
