/*
 * Wraps a Controls.Maps CustomMapTileSource, which is built from image and tile dimensions plus a
 * tile overlap. Its GetTileImageUri event is relayed from the implementation to handlers attached
 * to the wrapper. The wrapper subscribes to the implementation's event only while at least one
 * handler of its own is attached. When the event fires, the implementation's arguments are
 * converted to their external form before the handlers run.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    public class CustomMapTileSource : MapTileSource
    {

        public CustomMapTileSource(int imageWidth, int imageHeight, int tileWidth, int tileHeight, int tileOverlap) :
            this(new Infragistics.Controls.Maps.CustomMapTileSource(imageWidth, imageHeight, tileWidth, tileHeight, tileOverlap)) { }

        internal CustomMapTileSource(Infragistics.Controls.Maps.CustomMapTileSource impl) : base(impl) { }

        internal new Infragistics.Controls.Maps.CustomMapTileSource Implementation
        {
            get { return (Infragistics.Controls.Maps.CustomMapTileSource)this._implementation; }
        }


        private GetTileImageUriEventHandler _getTileImageUri;

        public event GetTileImageUriEventHandler GetTileImageUri
        {
            add {
                // Example: the first add changes the delegate from null to non-null, so the
                // wrapper subscribes to the implementation once; later adds do not subscribe
                // again.
                GetTileImageUriEventHandler previous = this._getTileImageUri;
                this._getTileImageUri += value;
                if (this._getTileImageUri != null && previous == null)
                    this.Implementation.GetTileImageUri += this.OnGetTileImageUri;
            }
            remove {
                GetTileImageUriEventHandler previous = this._getTileImageUri;
                this._getTileImageUri -= value;
                // The wrapper unsubscribes only when the last handler is removed, so the
                // implementation never holds a stale reference while the wrapper has no listeners.
                if (this._getTileImageUri == null && previous != null)
                    this.Implementation.GetTileImageUri -= this.OnGetTileImageUri;
            }
        }

        private void OnGetTileImageUri(object sender, Infragistics.Controls.Maps.GetTileImageUriArgs e)
        {
            // Converts the implementation's arguments to the wrapper-side type, which
            // WidgetUtilities resolves, so handlers see only the Windows Forms types.
            this.OnGetTileImageUri((GetTileImageUriArgs)WidgetUtilities.ToExternalObject(e));
        }

        protected virtual void OnGetTileImageUri(GetTileImageUriArgs e)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a null invocation.
            GetTileImageUriEventHandler event_handler = this._getTileImageUri;
            if(event_handler != null)
                event_handler(this, e);
        }

        public override void Reset()
        {
            base.Reset();
        }
    }
}
