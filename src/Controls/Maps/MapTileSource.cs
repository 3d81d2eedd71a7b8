/*
 * Abstract base for map tile sources: it passes the full image size, tile size and overlap through
 * to XamMultiScaleTileSource and leaves each subclass to build its own external wrapper object.
 */
using System;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;
using System.ComponentModel.Design;
using Infragistics.Collections;
using Infragistics.Win.DataVisualization;
namespace Infragistics.Controls.Maps
{
    [DontObfuscate]
    [WFWidget]
    internal abstract class MapTileSource : XamMultiScaleTileSource, IWidgetInternalObject
    {
        #region Construct External Object

        internal Infragistics.Win.DataVisualization.MapTileSource ExternalObject;
        /// <summary>
        /// Each subclass returns its own wrapper type built around itself.
        /// </summary>
        internal abstract Infragistics.Win.DataVisualization.MapTileSource CreateExternalObject();

        object IWidgetInternalObject.ExternalObject
        {
            // Returns the stored wrapper if set, otherwise a fresh one from the subclass.
            get { return ExternalObject ?? CreateExternalObject(); }
        }

        #endregion

        protected MapTileSource(int imageWidth, int imageHeight, int tileWidth, int tileHeight, int tileOverlap)
            : base(imageWidth, imageHeight, tileWidth, tileHeight, tileOverlap)
        { 
        }
    }
}
