/*
 * Describes event arguments carrying one image address as a plain string, typed String in its
 * metadata; the setter stores it without checking its form and marks Uri dirty.
 */
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class CancellingMultiScaleImageEventArgsDescription : Description
    {
        private string _uri;
        public virtual string Type
        {
            get
            {
                return "CancellingMultiScaleImageEventArgs";
            }
        }

        public CancellingMultiScaleImageEventArgsDescription()
            : base()
        {
        }

        [ClientName("uri")]
        public string Uri
        {
            get { return _uri; }
            set { _uri = value; this.MarkDirty("Uri"); }
        }
    }
}
