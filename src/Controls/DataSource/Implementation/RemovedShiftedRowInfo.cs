/*
 * Holds a row's Index together with its Item; both properties are freely settable.
 */
using System;

namespace Infragistics.Controls.DataSource.Implementation
{
    internal class RemovedShiftedRowInfo
    {
        #region Properties
        public int Index { get; set; }
        public object Item { get; set; }
        #endregion // Properties
    }
}
