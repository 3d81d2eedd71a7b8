using System;
using System.Collections.Generic;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;


namespace Infragistics.Controls.Maps
{
    internal class Image : FrameworkElement
    {
        // Summary:
        //     Gets or sets a value that represents the source of an image.
        public WriteableBitmap Source { get; set; }
    }
    /// <summary>
    /// Tile source for an ArcGIS Online map server. The base starts with a 2097152-pixel square
    /// image, which is 256 * 2^13, cut into 256x256 tiles with no overlap. Setting LevelOfDetail
    /// resizes the image.
    /// </summary>
    internal class ArcGISOnlineTileSource : MapTileSource
    {
        // Summary:
        //     Initializes a new instance of the Infragistics.Controls.Maps.ArcGISOnlineTileSource
        //     class.
        public ArcGISOnlineTileSource()
            : base(2097152, 2097152, 256, 256, 0)
        {
        }
        //
        // Summary:
        //     Gets or sets the base URI for the ArcGIS Online map server that contains the
        //     tile images for the basemap.
        //
        // Returns:
        //     A System.String that contains the base URI for the ArcGIS Online service.
        public string MapServerUri
        {
            get
            {
                return (string)base.GetValue(MapServerUriProperty);
            }
            set
            {
                base.SetValue(MapServerUriProperty, value);
            }
        }
        //
        // Summary:
        //     Gets or sets a value that determines whether or not the online arcgis maps are
        //     published or non-public.
        //
        // Returns:
        //     true if the map is public, or false if otherwise.
        //
        // Remarks:
        //     If the map is not public, the UserToken property must contain a token;
        //     otherwise no tiles are requested.
        public bool IsMapPublic
        {
            get
            {
                return (bool)base.GetValue(IsMapPublicProperty);
            }
            set
            {
                base.SetValue(IsMapPublicProperty, value);
            }
        }
        //
        // Summary:
        //     Gets or sets the level of detail of this ArcGISOnline map tile source.
        //
        // Returns:
        //     The level of detail. Tiles are requested only when it is at least 1.
        public int LevelOfDetail
        {
            get
            {
                return (int)base.GetValue(LevelOfDetailProperty);
            }
            set
            {
                base.SetValue(LevelOfDetailProperty, (int)Convert.ChangeType(value, TypeCode.Int32));
            }
        }
        //
        // Summary:
        //     Gets or sets a user token that can be verify the users ability to access a protected
        //     resource.
        //
        // Returns:
        //     An alphanumeric string that references a valid token.
        public string UserToken
        {
            get
            {
                return (string)base.GetValue(UserTokenProperty);
            }
            set
            {
                base.SetValue(UserTokenProperty, value);
            }
        }
        //
        // Summary:
        //     Identifies the MapServerUri dependency property.
        //
        // Returns:
        //     The identifier for the Infragistics.Controls.Maps.ArcGISOnlineTileSource.MapServerUri
        //     dependency property.
        public static readonly DependencyProperty MapServerUriProperty = DependencyProperty.Register("MapServerUri", typeof(string), typeof(ArcGISOnlineTileSource), new PropertyMetadata(null, OnPropertyChanged));
        //
        // Summary:
        //     Identifies the IsMapPublic dependency property.
        //
        // Returns:
        //     The identifier for the Infragistics.Controls.Maps.ArcGISOnlineTileSource.IsMapPublic
        //     dependency property.
        public static readonly DependencyProperty IsMapPublicProperty = DependencyProperty.Register("IsMapPublic", typeof(bool), typeof(ArcGISOnlineTileSource), new PropertyMetadata(true, OnPropertyChanged));
        //
        // Summary:
        //     Identifies the LevelOfDetail dependency property.
        //
        // Returns:
        //     The identifier for the Infragistics.Controls.Maps.ArcGISOnlineTileSource.LevelOfDetail
        //     dependency property.
        public static readonly DependencyProperty LevelOfDetailProperty = DependencyProperty.Register("LevelOfDetail", typeof(int), typeof(ArcGISOnlineTileSource), new PropertyMetadata(-1, OnPropertyChanged));
        //
        // Summary:
        //     Identifies the UserToken dependency property.
        //
        // Returns:
        //     The identifier for the Infragistics.Controls.Maps.ArcGISOnlineTileSource.UserToken
        //     dependency property.
        public static readonly DependencyProperty UserTokenProperty = DependencyProperty.Register("UserToken", typeof(string), typeof(ArcGISOnlineTileSource), new PropertyMetadata(null, OnPropertyChanged));

        /// <summary>
        /// Adds at most one tile address. Nothing is added when MapServerUri is empty or not
        /// absolute, when LevelOfDetail is below 1, when a non-public map has no token, or when
        /// tileLevel is 8 or less.
        /// </summary>
        protected override void GetTileLayers(int tileLevel, int tilePositionX, int tilePositionY, IList<object> tileImageLayerSources)
        {
            // The server path orders its parts as level, then row (Y), then column (X). That is
            // why Y is placed before X in the format call below.
            string text = MapServerUri + "/tile/{0}/{1}/{2}";
            string userToken = "";
            if (!string.IsNullOrEmpty(MapServerUri) && LevelOfDetail >= 1 && Uri.IsWellFormedUriString(MapServerUri, UriKind.Absolute))
            {
                if (!IsMapPublic)
                {
                    if (!string.IsNullOrEmpty(UserToken))
                    {
                        // The token is sent only for non-public maps, and surrounding spaces are
                        // trimmed first. Public maps have no {3} placeholder, so the empty
                        // userToken never reaches the address.
                        text += "?token={3}";
                        userToken = UserToken.Trim();
                    }
                    else
                    {
                        return;
                    }

                }

                // Control tile levels are offset by 8. For example, tileLevel 9 requests server
                // level 1 and tileLevel 12 requests level 4.
                int num = tileLevel - 8;
                if (num > 0)
                {
                    string uriString = string.Format(text, new object[] { num, tilePositionY, tilePositionX, userToken });
                    Uri uri = new Uri(uriString);
                    tileImageLayerSources.Add(uri);
                }
            }
        }

        /// <summary>
        /// One change callback serves all four properties. MapServerUri, UserToken and IsMapPublic
        /// drop the cached tiles, while LevelOfDetail only resizes the image.
        /// </summary>
        private static void OnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ArcGISOnlineTileSource arcGISOnlineTileSource = (ArcGISOnlineTileSource)((d is ArcGISOnlineTileSource) ? d : null);
            bool flag = arcGISOnlineTileSource != null;
            if (flag)
            {
                bool flag2 = object.Equals(e.Property, MapServerUriProperty);
                if (flag2)
                {
                    // The value is assigned only when it differs, so a matching value does not set
                    // it again.
                    bool flag3 = arcGISOnlineTileSource.MapServerUri != (e.NewValue as string);
                    if (flag3)
                    {
                        arcGISOnlineTileSource.MapServerUri = (e.NewValue as string);
                    }
                    // Tiles are invalidated so they are requested again with the new address.
                    arcGISOnlineTileSource.InvalidateTileLayer(0L, 0L, 0, 0);
                }
                bool flag4 = object.Equals(e.Property, UserTokenProperty);
                if (flag4)
                {
                    bool flag5 = arcGISOnlineTileSource.UserToken != (e.NewValue as string);
                    if (flag5)
                    {
                        arcGISOnlineTileSource.UserToken = (e.NewValue as string);
                    }
                    arcGISOnlineTileSource.InvalidateTileLayer(0L, 0L, 0, 0);
                }
                bool flag6 = object.Equals(e.Property, LevelOfDetailProperty);
                if (flag6)
                {
                    // The side length is 2^(LOD-1) * 256. LOD 1 gives 256 and LOD 14 gives
                    // 2097152, the constructor size. The default of -1 gives 64.
                    arcGISOnlineTileSource.ImageWidth = (long)(Math.Pow(2.0, (double)(arcGISOnlineTileSource.LevelOfDetail - 1)) * 256.0);
                    arcGISOnlineTileSource.ImageHeight = (long)(Math.Pow(2.0, (double)(arcGISOnlineTileSource.LevelOfDetail - 1)) * 256.0);
                }
                bool flag7 = object.Equals(e.Property, IsMapPublicProperty);
                if (flag7)
                {
                    // IsMapPublic decides whether the token is appended, so the existing tiles are
                    // dropped.
                    arcGISOnlineTileSource.InvalidateTileLayer(0L, 0L, 0, 0);
                }
            }
        }

        internal override Win.DataVisualization.MapTileSource CreateExternalObject()
        {
            return new Win.DataVisualization.ArcGISOnlineTileSource(this);
        }
    }
}
