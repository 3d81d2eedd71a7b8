/*
 * Wraps an ArcGIS Online map tile source from the Controls.Maps library for use in Windows Forms.
 * The wrapped object is stored in the base class's _implementation field, and every property reads
 * and writes straight through to it, so the wrapper keeps no state of its own. Each property has a
 * ShouldSerialize/Reset pair that follows the component-model convention: the first says whether
 * the value differs from its default, and the second restores that default. Reset applies every
 * property reset and then lets the base class reset its own state.
 */
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    public class ArcGISOnlineTileSource : MapTileSource
    {
        /// <summary>
        /// The public constructor creates a fresh implementation; the internal one wraps an
        /// existing implementation instance.
        /// </summary>
        public ArcGISOnlineTileSource() : this(new Infragistics.Controls.Maps.ArcGISOnlineTileSource()) { }

        internal ArcGISOnlineTileSource(Infragistics.Controls.Maps.ArcGISOnlineTileSource impl) : base(impl) { }

        internal new Infragistics.Controls.Maps.ArcGISOnlineTileSource Implementation
        {
            // Casts the base-class implementation to the ArcGIS type; this holds because every
            // constructor passes that type to the base.
            get { return (Infragistics.Controls.Maps.ArcGISOnlineTileSource)_implementation; }
        }

        #region IsMapPublic

        #region Properties

        public bool IsMapPublic
        {
            get { return Implementation.IsMapPublic; }
            set { Implementation.IsMapPublic = value; }
        }
        

        protected bool ShouldSerializeIsMapPublic()
        {
            // The default is false, so the value is persisted only when it has been turned on.
            return this.IsMapPublic == true;
        }


        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsMapPublic()
        {
            this.IsMapPublic = false;
        }

        #endregion // Properties

        #endregion //IsMapPublic

        #region LevelOfDetail

        #region Properties

        public int LevelOfDetail
        {
            get { return Implementation.LevelOfDetail; }
            set { Implementation.LevelOfDetail = value; }
        }
        

        protected bool ShouldSerializeLevelOfDetail()
        {
            // Zero is the default level, so any nonzero level, including a negative one, is
            // persisted.
            return this.LevelOfDetail != 0;
        }


        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLevelOfDetail()
        {
            this.LevelOfDetail = 0;
        }

        #endregion // Properties

        #endregion //LevelOfDetail

        #region MapServerUri

        #region Properties

        public string MapServerUri
        {
            get { return Implementation.MapServerUri; }
            set { Implementation.MapServerUri = value; }
        }
        

        protected bool ShouldSerializeMapServerUri()
        {
            // Null is the default, so an empty string still counts as a set value and is
            // persisted.
            return this.MapServerUri != null;
        }


        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMapServerUri()
        {
            this.MapServerUri = null;
        }

        #endregion // Properties

        #endregion //MapServerUri

        #region UserToken

        #region Properties

        public string UserToken
        {
            get { return Implementation.UserToken; }
            set { Implementation.UserToken = value; }
        }
        

        protected bool ShouldSerializeUserToken()
        {
            return this.UserToken != null;
        }


        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUserToken()
        {
            this.UserToken = null;
        }

        #endregion // Properties

        #endregion //UserToken

        #region Misc

        /// <summary>
        /// The properties are reset first and base.Reset runs last, so this type's defaults are
        /// restored before the base class clears its own state.
        /// </summary>
        public override void Reset()
        {
            this.ResetIsMapPublic();
            this.ResetLevelOfDetail();
            this.ResetMapServerUri();
            this.ResetUserToken();
            base.Reset();
        }

        #endregion // Misc
    }
}
