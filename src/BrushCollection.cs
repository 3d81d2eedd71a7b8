using System;
using System.Linq;

using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Infragistics
{
	/// <summary>
	/// A Collection of Portable.Graphics.Media.Brush objects
	/// </summary>
	[Portable.Runtime.XamWrapperWidgetNamespace("Infragistics.XamarinForms")]
	[WinMDType]
	[Portable.Runtime.DontObfuscate]
    internal class BrushCollection : ObservableCollection<Portable.Graphics.Media.Brush>
    {
        #region Members

		/// <summary>
		/// An ObservableCollection of brushes that also carries the interpolation mode used when
		/// blending between neighbouring entries.
		/// </summary>
		private Infragistics.Portable.InterpolationMode _interpolationMode;
        #endregion    //Members

        #region Constructor

        public BrushCollection()
        {
            // A new collection starts dirty so that its first check treats it as changed.
            this.IsDirty = true;
        }

        #endregion    //Constructor

        #region Properties

        #region Public Properties

        #region IsDirty
        /// <summary>
        /// Determines whether a brush has been added or removed from the collection since its previous
        /// verification
        /// </summary>
        [Portable.Runtime.XamSuppressWidgetMember]
        [Portable.Runtime.UwpSuppressWidgetMember]
        [Portable.Runtime.JAVASuppressWidgetMember]
        public bool IsDirty { get; set; }
        #endregion    //IsDirty

        #region InterpolationMode
        /// <summary>
        /// Gets or sets the InterpolationMode which controls the manner in which colors are interpolated between
        /// element positions in the brush collection.
        /// </summary>
		/// <seealso cref="InterpolationMode"/>
		/// <seealso cref="BrushCollectionUtil.GetInterpolatedBrush(BrushCollection, double)"/>
        public Infragistics.Portable.InterpolationMode InterpolationMode
        {
            get { return this._interpolationMode; }
            set
            {
                if (this._interpolationMode != value)
                {
                    this._interpolationMode = value;
					// Changing the mode raises a Reset so listeners redraw with the new blending,
					// even though no items changed.
					this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                }
            }
        }
        #endregion    //InterpolationMode
        #endregion    //Public Properties

        #region Internal Properties
        #region Item accessor

		/// <summary>
		/// Gets or sets the item
		/// </summary>
		/// <param name="index">The index of the item to get or set</param>
		public Infragistics.Portable.Graphics.Media.Brush this[int index]
        {
            get
            {
                // An out-of-range index returns null instead of throwing. Setting an item keeps
                // the base behaviour and still throws on a bad index.
                if (index < 0 || index >= this.Count)
                {
                    return null;
                }

                return base[index];
            }
            set
            {
                base[index] = value;
            }
        }
        #endregion //Item accessor
        #endregion    //Internal Properties

        #region Data Properties
        public object OriginalCollection { get; set; }
        #endregion

        #endregion    //Properties

        #region Methods

        #region Public Methods

        #region SelectRandom

        private static Random random = new Random();
        /// <summary>
        /// Selects a random brush from the collection.
        /// </summary>
        /// <returns>The brush</returns>
        public Infragistics.Portable.Graphics.Media.Brush SelectRandom()
        {
            // On an empty collection, Next(0) returns 0, and the indexer turns that into null.
            return this[random.Next(this.Count)];
        }
        #endregion    // SelectRandom

        #region Equals
        /// <summary>
        /// The default implementation doesn't handle when the stops in the collections are different.
        /// </summary>
        /// <param name="obj">The other widget for comparison.</param>
        /// <returns>If two objects are equal.</returns>
        public override bool Equals([Portable.Runtime.SwiftParameterLabel("other")] Object obj)
        {
            if (obj == null)
                return false;

            // An object that is not a BrushCollection is never equal.
            BrushCollection other = obj as BrushCollection;
            if (other == null)
                return false;

            if (other.Count != this.Count)
            {
                return false;
            }

            for (int i = 0; i < other.Count; i++)
            {
                // Items are compared in order, so the same brushes in a different order are not
                // equal; a null item in other throws here.
                if (!other[i].Equals(this[i]))
                    return false;
            }

            return true;
        }
        #endregion    // Equals

        #endregion    // Public Methods
        
        #endregion    // Methods
    }
}
