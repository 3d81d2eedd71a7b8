using System.Linq;
using Infragistics.Portable.Runtime;

using System.ComponentModel;
using Brush = Infragistics.Portable.Graphics.Media.Brush;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Styling context for a single chart item. Each setter raises PropertyChanged only when the
    /// value actually changes.
    /// </summary>
    [WFWidget]
    [XamWidget]
    [UwpWidget]
    [HybridJavaWidget]
    [DontObfuscate]
    [JsonAPIMarshalByValue]
    internal class DataContext : IWidgetInternalObject, IExternalizable, ILegendContext, INotifyPropertyChanged
    {
        /// <summary>
        /// The Win wrapper supplies the conversion to the external type that ToExternalContext
        /// uses.
        /// </summary>
        static DataContext()
        {
            Win.DataVisualization.DataContext.RegisterExternalConversions();
        }

        #region IWidgetInternalObject
        internal Win.DataVisualization.DataContext ExternalObject;

        /// <summary>
        /// The wrapper is not cached here; the ExternalObject field must be assigned for repeated
        /// reads to return the same instance.
        /// </summary>
        internal virtual Win.DataVisualization.DataContext CreateExternalObject()
        {
            return new Win.DataVisualization.DataContext(this);
        }

        object IWidgetInternalObject.ExternalObject { get { return this.ExternalObject ?? this.CreateExternalObject(); } }
        #endregion

        /// <summary>
        /// Not part of the change notification.
        /// </summary>
        internal int CachedIndex { get; set; }

        #region Series
        /// <summary>
        /// The series reference is stored loosely typed and raises no change notification, unlike
        /// the other members.
        /// </summary>
        [Weak]
        private object _series;

        /// <summary>
        /// Gets a reference to the Series that is the parent of the current item
        /// </summary>
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [DartSuppressWidgetMember]
        [JAVASuppressWidgetMember]
        public object Series
        {
            get
            {
                return _series;
            }
            set
            {
                this._series = value;
            }
        }
        #endregion
        #region Item
        [Weak]
        private object _item;

        /// <summary>
        /// Gets the source item from the items source collection.
        /// </summary>
        public object Item
        {
            get
            {
                return _item;
            }
            set
            {
                // Reference equality is used for objects and brushes, so an equal but distinct
                // instance still counts as a change.
                if (value != _item)
                {
                    _item = value;
                    OnPropetyChanged("Item");
                }
            }
        }
        #endregion // Item

        #region ActualItemBrush
        [Weak]
        private Brush _actualItemBrush;

        /// <summary>
        /// Gets the Brush that should be used on the chart for this item
        /// </summary>
        [Weak]
        public Brush ActualItemBrush
        {
            get
            {
                return _actualItemBrush;
            }
            set
            {
                if (value != _actualItemBrush)
                {
                    _actualItemBrush = value;
                    OnPropetyChanged("ActualItemBrush");
                }
            }
        }
        #endregion // ActualItemBrush

        #region Outline
        [Weak]
        private Brush _outline;

        /// <summary>
        /// Gets the outline Brush that should be used on the chart for this item
        /// </summary>
        [Weak]
        public Brush Outline
        {
            get
            {
                return _outline;
            }
            set
            {
                if (value != _outline)
                {
                    _outline = value;
                    OnPropetyChanged("Outline");
                }
            }
        }
        #endregion // Outline

        #region Opacity
        /// <summary>
        /// NaN means no opacity has been set; the default is therefore NaN, not 1.
        /// </summary>
        [Weak]
        private double _opacity = double.NaN;

        /// <summary>
        /// Gets the opacity of the thing being styled.
        /// </summary>
        /// <remarks>NaN Opacity is valid value.</remarks>
        [Weak]
        public double Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                // NaN never equals itself, so assigning NaN while already NaN still raises
                // PropertyChanged.
                if (value != _opacity)
                {
                    _opacity = value;
                    OnPropetyChanged("Opacity");
                }
            }
        }
        #endregion // Opacity

        #region ItemLabel

        [Weak]
        private object _itemLabel;

        /// <summary>
        /// Gets the label to use for this item, as built from the <see cref="DataSeries.ItemLabelTemplate"/> property
        /// </summary>
        public object ItemLabel
        {
            get
            {
                return _itemLabel;
            }
            set
            {
                if (value != _itemLabel)
                {
                    _itemLabel = value;
                    OnPropetyChanged("ItemLabel");
                }
            }
        }
        #endregion // ItemLabel

        #region ItemBrush
        [Weak]
        private Brush _itemBrush;

        /// <summary>
        /// Gets the item Brush that should be used on the chart for this item
        /// </summary>
        [Weak]
        public Brush ItemBrush
        {
            get
            {
                return _itemBrush;
            }
            set
            {
                if (value != _itemBrush)
                {
                    _itemBrush = value;
                    OnPropetyChanged("ItemBrush");
                }
            }
        }
        #endregion // ItemBrush

        #region Thickness
        /// <summary>
        /// Defaults to 0, unlike Opacity, which defaults to NaN.
        /// </summary>
        [Weak]
        private double _thickness;

        /// <summary>
        /// Gets the thickness of the the thing being styled.
        /// </summary>
        [Weak]
        public double Thickness
        {
            get
            {
                return _thickness;
            }
            set
            {
                if (value != _thickness)
                {
                    _thickness = value;
                    OnPropetyChanged("Thickness");
                }
            }
        }
        #endregion // Thickness

        #region LegendLabel
        [Weak]
        private object _legendLabel;

        /// <summary>
        /// Gets the custom value to be displayed as a tooltip.
        /// </summary>
        [Weak]
        public object LegendLabel
        {
            get
            {
                return _legendLabel;
            }
            set
            {
                if (value != _legendLabel)
                {
                    _legendLabel = value;
                    OnPropetyChanged("LegendLabel");
                }
            }
        }
        #endregion // LegendLabel

        #region INotifyPropertyChanged events
        /// <summary>
        /// Occurs when the value of a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raise a <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">The property name of the property that caused the changed event.</param>
        protected void OnPropetyChanged(string propertyName)
        {
            // The handler is read twice, so a subscriber removed on another thread between the
            // check and the call could cause a null call.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion // INotifyPropertyChanged events

        /// <summary>
        /// converts data context object to external representation assuming <see cref="IWidgetInternalObject.ExternalObject" /> is null
        /// </summary>
        /// <returns>An object that is the data context in an external-object-like representation</returns>
        object IExternalizable.ToExternalObject()
        {
            return this.ToExternalContext();
        }

        /// <summary>
        /// converts data context object to external representation
        /// </summary>
        /// <returns>An object that is the data context in an external-object-like representation</returns>
        internal virtual object ToExternalContext()
        {
            return DataContextExternalConversions.GetExternalDataContext(this);
        }
    }
}
