/*
 * Holds the settings that describe a Bing Maps imagery source as a flat set of properties. Each
 * property pairs a private field with a setter that stores the value and then passes the
 * property's own name to the inherited MarkDirty. The Type string ties this class to the metadata
 * and constructor that BingMapsMapImageryDescriptionMetadata registers under the same key. No
 * setter validates, normalizes or compares its value, so any value, including null or a repeat of
 * the current one, is stored and marked.
 */
using System;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description of a <see cref="Win.DataVisualization.IBingMapsMapImagery"/>.
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class BingMapsMapImageryDescription : GeographicMapImageryDescription
    {
        /// <summary>
        /// Backing fields start as false or null and change only through their setters; nothing
        /// here derives an Actual field from its plain counterpart.
        /// </summary>
        private bool _isInitialized;
        private bool _isDeferredLoad;
        private string _tilePath;
        private string _actualTilePath;
        private string[] _subDomains;
        private string[] _actualSubDomains;
        private string _bingImageryRestUri;
        private string _actualBingImageryRestUri;
        private string _cultureName;
        private string _apiKey;
        private string _imageryStyle;

        /// <inheritdoc />
        public override string Type
        {
            get
            {
                // Must match the "BingMapsMapImagery" key used when the metadata and constructor
                // are registered, or this description and its registration no longer line up.
                return "BingMapsMapImagery";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BingMapsMapImageryDescription"/> class.
        /// </summary>
        public BingMapsMapImageryDescription()
        {
        }

        /// <inheritdoc cref="Win.DataVisualization.IBingMapsMapImagery.IsInitialized"/>
        [Infragistics.Portable.Runtime.ClientNameAttribute("isInitialized")]
        public bool IsInitialized
        {
            get { return this._isInitialized; }
            set
            {
                this._isInitialized = value;
                // The string passed to MarkDirty equals both the property name and its metadata
                // key, so renaming a property means changing this literal and the metadata entry
                // too.
                this.MarkDirty("IsInitialized");
            }
        }

        /// <inheritdoc cref="Win.DataVisualization.IBingMapsMapImagery.IsDeferredLoad"/>
        [Infragistics.Portable.Runtime.ClientNameAttribute("isDeferredLoad")]
        public bool IsDeferredLoad
        {
            get { return this._isDeferredLoad; }
            set
            {
                this._isDeferredLoad = value;
                this.MarkDirty("IsDeferredLoad");
            }
        }

        /// <inheritdoc cref="Win.DataVisualization.IBingMapsMapImagery.TilePath"/>
        [Infragistics.Portable.Runtime.ClientNameAttribute("tilePath")]
        public string TilePath
        {
            get { return this._tilePath; }
            set
            {
                // Null is stored as given; the setter does not check the path's format.
                this._tilePath = value;
                this.MarkDirty("TilePath");
            }
        }

        /// <inheritdoc cref="Win.DataVisualization.IBingMapsMapImagery.ActualTilePath"/>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualTilePath")]
        public string ActualTilePath
        {
            get { return this._actualTilePath; }
            set
            {
                // Setting this does not touch TilePath, and setting TilePath does not touch this.
                this._actualTilePath = value;
                this.MarkDirty("ActualTilePath");
            }
        }

        /// <inheritdoc cref="Win.DataVisualization.IBingMapsMapImagery.SubDomains"/>
        [Infragistics.Portable.Runtime.ClientNameAttribute("subDomains")]
        public string[] SubDomains
        {
            get { return this._subDomains; }
            set
            {
                // Only the array reference is kept, so later edits to its elements bypass
                // MarkDirty; assign a new array to have the change marked.
                this._subDomains = value;
                this.MarkDirty("SubDomains");
            }
        }

        /// <inheritdoc cref="Win.DataVisualization.IBingMapsMapImagery.ActualSubDomains"/>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualSubDomains")]
        public string[] ActualSubDomains
        {
            get { return this._actualSubDomains; }
            set
            {
                // Kept separately from SubDomains; the two arrays may differ or be the same
                // instance, as callers assign them.
                this._actualSubDomains = value;
                this.MarkDirty("ActualSubDomains");
            }
        }

        /// <inheritdoc cref="Win.DataVisualization.IBingMapsMapImagery.BingImageryRestUri"/>
        [Infragistics.Portable.Runtime.ClientNameAttribute("bingImageryRestUri")]
        public string BingImageryRestUri
        {
            get { return this._bingImageryRestUri; }
            set
            {
                this._bingImageryRestUri = value;
                this.MarkDirty("BingImageryRestUri");
            }
        }

        /// <inheritdoc cref="Win.DataVisualization.IBingMapsMapImagery.ActualBingImageryRestUri"/>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualBingImageryRestUri")]
        public string ActualBingImageryRestUri
        {
            get { return this._actualBingImageryRestUri; }
            set
            {
                this._actualBingImageryRestUri = value;
                this.MarkDirty("ActualBingImageryRestUri");
            }
        }

        /// <inheritdoc cref="Win.DataVisualization.IBingMapsMapImagery.CultureName"/>
        [Infragistics.Portable.Runtime.ClientNameAttribute("cultureName")]
        public string CultureName
        {
            get { return this._cultureName; }
            set
            {
                this._cultureName = value;
                this.MarkDirty("CultureName");
            }
        }

        /// <inheritdoc cref="Win.DataVisualization.IBingMapsMapImagery.ApiKey"/>
        [Infragistics.Portable.Runtime.ClientNameAttribute("apiKey")]
        public string ApiKey
        {
            get { return this._apiKey; }
            set
            {
                // The key is held as an ordinary string and goes through the same MarkDirty path
                // as every other property.
                this._apiKey = value;
                this.MarkDirty("ApiKey");
            }
        }

        /// <inheritdoc cref="Win.DataVisualization.IBingMapsMapImagery.ImageryStyle"/>
        [Infragistics.Portable.Runtime.ClientNameAttribute("imageryStyle")]
        public string ImageryStyle
        {
            get { return this._imageryStyle; }
            set
            {
                // Any string is accepted here, although the metadata lists six named styles for
                // this property.
                this._imageryStyle = value;
                this.MarkDirty("ImageryStyle");
            }
        }
    }
}
