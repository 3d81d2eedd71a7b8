/*
 * Describes event arguments with a single string Uri, which is stored in a field and reported by
 * property name to MarkDirty whenever it is set.
 */
using System;

namespace Infragistics.Win.Description
{
    #region Description Class

    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class DownloadingMultiScaleImageEventArgsDescription : global::Infragistics.Win.Description.Description
    {
        private string _uri;

        public virtual string Type { get { return "DownloadingMultiScaleImageEventArgs"; } }
        public DownloadingMultiScaleImageEventArgsDescription() { }
        [Infragistics.Portable.Runtime.ClientNameAttribute("uri")]
        public string Uri
        {
            get
            {
                return this._uri;
            }
            set
            {
                // The value is kept as a string rather than System.Uri, so it is neither parsed
                // nor checked.
                this._uri = value;
                this.MarkDirty("Uri");
            }
        }
    }
    #endregion
}
