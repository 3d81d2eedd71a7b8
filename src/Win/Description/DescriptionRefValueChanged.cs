/*
 * Internal event handler signature for DescriptionRefValueChangedEventArgs notifications from a
 * sender.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    internal delegate void DescriptionRefValueChangedEventHandler(object sender, DescriptionRefValueChangedEventArgs args);
}
