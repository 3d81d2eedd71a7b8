/*
 * Describes one field of an XBase table, by name, data type and byte length, and builds an
 * external wrapper object around itself on request.
 */
using System;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;
namespace Infragistics.Controls.Maps
{
    [WFWidget]
    internal class XBaseField : IWidgetInternalObject
    {
        #region Construct External Object

        internal Infragistics.Win.DataVisualization.XBaseField ExternalObject;
        internal virtual Infragistics.Win.DataVisualization.XBaseField CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.XBaseField( this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return ExternalObject ?? CreateExternalObject(); }
        }

        #endregion

        public string Name;

        public XBaseDataType Type;

        /// <summary>
        /// A byte, so the stored length lies between 0 and 255.
        /// </summary>
        public byte Length;
    }
}
