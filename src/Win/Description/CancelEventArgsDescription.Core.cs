/*
 * Describes cancellable event arguments with a single Cancel flag, which starts false and marks
 * itself dirty on every set.
 */
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class CancelEventArgsDescription : Description
    {
        private bool _cancel;
        public virtual string Type
        {
            get
            {
                return "CancelEventArgs";
            }
        }

        public CancelEventArgsDescription()
            : base()
        {
        }

        [ClientName("cancel")]
        public bool Cancel
        {
            get { return _cancel; }
            // The dirty name Cancel matches the metadata key.
            set { _cancel = value; this.MarkDirty("Cancel"); }
        }
    }
}
