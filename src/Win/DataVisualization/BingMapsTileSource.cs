/*
 * Exposes a Bing Maps tile source from the Controls.Maps library to Windows Forms through a sealed
 * wrapper. The wrapper holds no state of its own: CultureName, SubDomains and TilePath pass
 * straight through to the wrapped object. Each of these has a default of null, and its
 * ShouldSerialize/Reset pair keys off that. Reset clears all three and then calls the base reset.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;
namespace Infragistics.Win.DataVisualization
{
    public sealed class BingMapsTileSource : MapTileSource
    {
        #region Constructor

        public BingMapsTileSource() : this(new Infragistics.Controls.Maps.BingMapsTileSource()) { }

		/// <summary>
		/// Forwards the tile path and subdomain collection to the implementation's constructor. The
		/// collection object is handed on as given, not copied here.
		/// </summary>
		public BingMapsTileSource(string tilePath, ObservableCollection<string> subDomains) : this(new Infragistics.Controls.Maps.BingMapsTileSource(tilePath, subDomains)) { }


        internal BingMapsTileSource(Infragistics.Controls.Maps.BingMapsTileSource impl) : base(impl) { }

        #endregion // Constructor

        #region Properties

        #region CultureName
        public string CultureName
        {
            get
            {
                return this.Implementation.CultureName;
            }
            set
            {
                this.Implementation.CultureName = value;
            }
        }

        protected bool ShouldSerializeCultureName()
        {
            return this.CultureName != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCultureName()
        {
            this.CultureName = null;
        }

        #endregion // CultureName

        #region Implementation
        internal new Infragistics.Controls.Maps.BingMapsTileSource Implementation
        {
            get
            {
                // The cast succeeds because every constructor passes a Controls.Maps
                // BingMapsTileSource to the base.
                return (Infragistics.Controls.Maps.BingMapsTileSource)this._implementation;
            }
        }
        #endregion Implementation


        #region SubDomains
        public ObservableCollection<string> SubDomains
        {
            get
            {
                // Returns the implementation's own collection, so changes made to it through this
                // property show up in the implementation.
                return this.Implementation.SubDomains;
            }
            set
            {
                this.Implementation.SubDomains = value;
            }
        }

        protected bool ShouldSerializeSubDomains()
        {
            // Only null counts as the default, so an empty collection is still persisted.
            return this.SubDomains != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubDomains()
        {
            this.SubDomains = null;
        }

        #endregion // SubDomains

        #region TilePath
        public string TilePath
        {
            get
            {
                return this.Implementation.TilePath;
            }
            set
            {
                this.Implementation.TilePath = value;
            }
        }

        protected bool ShouldSerializeTilePath()
        {
            return this.TilePath != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTilePath()
        {
            this.TilePath = null;
        }

        #endregion // TilePath

        #endregion // Properties

        #region Misc
        /// <summary>
        /// The three property resets run before base.Reset, so all of them are back to null before
        /// the base class resets.
        /// </summary>
        public override void Reset()
        {
            this.ResetCultureName();
            this.ResetSubDomains();
            this.ResetTilePath();
            base.Reset();
        }
        #endregion // Misc
    }
}
