/*
 * Description tree actions: update or reset a property, or insert, replace, remove or clear items.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    internal enum DescriptionTreeActionType
    {
        UpdateProperty,
        ResetProperty,
        InsertItem,
        ReplaceItem,
        RemoveItem,
        ClearItems
    }
}
