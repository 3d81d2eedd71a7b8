/*
 * Carries the name of a changed property with its previous and new values, which are fixed when
 * the object is built. Its external counterpart is reached through IWidgetInternalObject.
 */
using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides data about an updated property.
    /// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal sealed class PropertyUpdatedEventArgs : EventArgs, IWidgetInternalObject
    {
		#region ExternalObject

		internal Infragistics.Win.DataVisualization.PropertyUpdatedEventArgs ExternalObject;

		internal Infragistics.Win.DataVisualization.PropertyUpdatedEventArgs CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.PropertyUpdatedEventArgs(this);
		}

		/// <summary>
		/// Returns the assigned ExternalObject if one is set; otherwise a new wrapper is built on
		/// every access, because CreateExternalObject does not store its result.
		/// </summary>
		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

		#endregion //ExternalObject

        /// <summary>
        /// Only code in this assembly can create these, and the private setters keep all three
        /// values unchanged afterwards.
        /// </summary>
        internal PropertyUpdatedEventArgs(string propertyName, object oldValue, object newValue)
        {
            this.PropertyName = propertyName;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }
		/// <summary>
		/// Property name
		/// </summary>
        public string PropertyName { get; private set; }

		/// <summary>
		/// Old value
		/// </summary>
		public object OldValue { get; private set; }

		/// <summary>
		/// New value
		/// </summary>
		public object NewValue { get; private set; }
    }
}
