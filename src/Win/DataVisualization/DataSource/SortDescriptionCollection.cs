/*
 * Holds sort descriptions and seals each one as it is added, so setting PropertyName, Direction or
 * DisplayName on a collected item then throws InvalidOperationException.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Specialized;

namespace Infragistics.Win.DataVisualization.DataSource
{
    [DontHideAttribute]
    [DontObfuscate]
    [XamWidgetAttribute]
    [TSIgnoreAttribute]
    [UwpWidgetAttribute]
    public class SortDescriptionCollection : Infragistics.Portable.Controls.SyncableObservableCollection<SortDescription>
    {
        protected override void OnSelfChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnSelfChanged(e);
            // e.NewItems is null for removals and resets, so those seal nothing.
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((SortDescription)item).Seal();
                }
            }
        }
    }
}
