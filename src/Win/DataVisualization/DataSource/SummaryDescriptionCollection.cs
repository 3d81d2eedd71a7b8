/*
 * Holds summary descriptions and seals each one as it is added. Once sealed, a description's
 * PropertyName, Operand and Calculator setters throw InvalidOperationException, so a summary
 * cannot change while it is in the collection.
 */
using Infragistics.Portable.Controls;
using System.Collections.Specialized;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Represents a collection of summary descriptions.
    /// </summary>
    [Portable.Runtime.DontObfuscate]
    [Portable.Runtime.TSIgnore()]
    [Portable.Runtime.XamWidget()]
    [Portable.Runtime.UwpWidget(Name = "DataSummaryDescriptionCollection", Namespace = "Infragistics.Controls.DataSource", Module = "DataSource", OutputFilename = "ig.uwp.datasource.js")]
    [Portable.Runtime.DontHide()]
    public class SummaryDescriptionCollection : SyncableObservableCollection<SummaryDescription>
    {
        #region Methods

        #region OnCollectionChanged
        /// <summary>
        /// Called when the collection changed.
        /// </summary>
        protected override void OnSelfChanged(NotifyCollectionChangedEventArgs e)
        {
            // The base handling runs before sealing.
            base.OnSelfChanged(e);

            // NewItems is null for removals and resets, so only added or replacing items are
            // sealed.
            if (e.NewItems != null)
            {
                // Sealing is one-way: an item removed from the collection stays sealed.
                foreach (var item in e.NewItems)
                {
                    ((SummaryDescription)item).Seal();
                }
            }
        }
        #endregion //OnCollectionChanged

        #endregion //Methods
    }

    /// <summary>
    /// Represents event arguments for the ProvideCalculator event.
    /// </summary>
    [Portable.Runtime.Widget]
    public class ProvideCalculatorEventArgs
    {
        /// <summary>
        /// A ProvideCalculator handler sets this. If it stays null,
        /// SummaryDescription.GetCalculator throws ArgumentNullException for a Custom operand.
        /// </summary>
        [Portable.Runtime.JsonAPISuppressWidgetMember]
        public SummaryCalculator Calculator { get; set; }
    }
}
