/*
 * Loads a TriangulationSource from an address. Setting Source to a non-null Uri runs the
 * dependency property callback, which goes through PropertyUpdated into ImportAsync. ImportAsync
 * downloads the bytes with UriProcessor, parses them with TriangulationSource.LoadItf and stores
 * the result in TriangulationSource, whose setter raises PropertyChanged. ImportCompleted is
 * raised after every attempt, carrying any download or parse error.
 */
using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using Infragistics.Collections;
namespace Infragistics.Controls.Maps
{
    [DontObfuscate]
    [WidgetModule("GeographicMap")]
    [TSWidget("TriangulationDataSource")]
    [WFWidget]
    internal class ItfConverter : DependencyObject, IWidgetInternalObject, System.ComponentModel.INotifyPropertyChanged
    {
        #region Construct External Object

        /// <summary>
        /// Wrapper handed out through IWidgetInternalObject; while this field is null, each read of
        /// that property builds a new wrapper from CreateExternalObject without storing it here.
        /// </summary>
        internal Infragistics.Win.DataVisualization.ItfConverter ExternalObject;
        /// <summary>
        /// Virtual so a subclass can return its own wrapper type; the wrapper is given this
        /// instance.
        /// </summary>
        internal virtual Infragistics.Win.DataVisualization.ItfConverter CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.ItfConverter(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return ExternalObject ?? CreateExternalObject(); }
        }

        #endregion

        #region Public members
        #region Source

        /// <summary>
        /// The change callback forwards old and new values to PropertyUpdated under
        /// SourcePropertyName, and that is what starts an import whenever Source changes.
        /// </summary>
        public static readonly DependencyProperty SourceProperty = Infragistics.Portable.Components.DependencyProperty.Register(SourcePropertyName, typeof(Uri), typeof(ItfConverter),
            new PropertyMetadata(null,
                (sender, e) =>
                {
                    ((sender as ItfConverter)).PropertyUpdated(SourcePropertyName, e.OldValue, e.NewValue);
                }));

        private const string SourcePropertyName = "Source";

        /// <summary>
        /// Gets or sets the Uri source used to get the TriangulationSource.
        /// </summary>
        [DontObfuscate]
        [TSSuppressWidgetMember]
        public Uri Source
        {
            get { return GetValue(Infragistics.Controls.Maps.ItfConverter.SourceProperty) as Uri; }
            set { SetValue(Infragistics.Controls.Maps.ItfConverter.SourceProperty, value); }
        }

        #endregion
        #region TriangulationSource

        private const string TriangulationSourcePropertyName = "TriangulationSource";
        private TriangulationSource _TriangulationSource;

        /// <summary>
        /// Gets or sets the TriangulationSource.
        /// </summary>
        [TSSuppressWidgetMember]
        public TriangulationSource TriangulationSource
        {
            get { return _TriangulationSource; }
            set
            {
                // Compares by reference, so assigning the same instance again raises nothing,
                // while a different instance always counts as a change.
                if (!ReferenceEquals(value, TriangulationSource))
                {
                    var oldValue = _TriangulationSource;
                    _TriangulationSource = value;
                    // Passes the stored new value, so handlers of PropertyUpdated see the same
                    // object the getter returns.
                    OnPropertyChanged(TriangulationSourcePropertyName, oldValue, TriangulationSource);
                }
            }
        }

        #endregion
        #endregion

        #region Private members

        #region ImportAsync

        private void ImportAsync()
        {
            // UriProcessor throws ArgumentNullException for a null address; PropertyUpdated only
            // calls this after checking Source is not null.
            var uriProcessor = new UriProcessor(this.Source);
            uriProcessor.GetBinaryReaderCompleted += (sender, e) =>
            {
                Exception error = e.Error;
                // When the download has no error but gives no reader, nothing is parsed and error
                // stays null, so ImportCompleted still reports success.
                if (!e.Cancelled && e.Error == null && e.Result != null)
                {
                    try
                    {
                        // Goes through the setter, so PropertyChanged fires before
                        // ImportCompleted; if LoadItf throws, the previous TriangulationSource is
                        // kept.
                        this.TriangulationSource = TriangulationSource.LoadItf(e.Result);
                    }
                    catch (Exception ex)
                    {
                        // A parse failure is reported through ImportCompleted instead of escaping
                        // the download callback.
                        error = ex;
                    }
                }

                // This is raised after every attempt, successful or not. The args carry the error
                // of a failed download or read, and Cancelled false.
                OnImportCompleted(new AsyncCompletedEventArgs(error, false, null));
            };
            // Started only after the handler is attached, so the completion is never missed.
            uriProcessor.GetBinaryReaderAsync();
        }

        #endregion
        #region ImportCompleted

        /// <summary>
        /// Raised once per import attempt, after TriangulationSource has been set on success.
        /// </summary>
        public event AsyncCompletedEventHandler ImportCompleted;

        private void OnImportCompleted(AsyncCompletedEventArgs e)
        {
            if (ImportCompleted != null)
                ImportCompleted(this, e);
        }

        #endregion

        #region PropertyUpdated

        /// <summary>
        /// Called on DependencyProperty update.
        /// </summary>
        /// <param name="propertyName">The property that is being updated.</param>
        /// <param name="oldValue">The previous value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void PropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            // Only Source triggers work; TriangulationSource changes also arrive here through
            // OnPropertyChanged and fall through the switch.
            switch (propertyName)
            {
                case SourcePropertyName:
                    // Setting Source to null starts nothing and leaves the last loaded
                    // TriangulationSource in place.
                    if (this.Source != null)
                    {
                        this.ImportAsync();
                    }
                    break;
            }
        }

        #endregion

        #region PropertyChanged

        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            // Runs after PropertyChanged handlers, so subclasses overriding PropertyUpdated see
            // the change after listeners have.
            PropertyUpdated(propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        #endregion
    }
}
