/*
 * Holds one shapefile record: its shape type, point rings, bounds and a dictionary of named field
 * values with parallel lists of field names and field types. SetFieldValue keeps those three in
 * step by appending a name and the type "string" whenever a new field is added.
 * ShapeFilterRecordEventArgs pairs a record with a ShouldInclude flag that a handler can set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using Infragistics.Collections;
using Infragistics.Win.DataVisualization;
using Point = Infragistics.Portable.Point;
namespace Infragistics.Controls.Maps
{
    [DontObfuscate]
    [TSWidget]
    [WidgetModule("GeographicMap")]
    [WFWidget]
    [HybridJavaWidget]
    internal class ShapefileRecord : DependencyObject, IWidgetInternalObject, System.ComponentModel.INotifyPropertyChanged
    {
        #region Construct External Object

        /// <summary>
        /// While null, each request through IWidgetInternalObject builds a new wrapper around this
        /// record without storing it.
        /// </summary>
        internal Infragistics.Win.DataVisualization.ShapefileRecord ExternalObject;
        internal virtual Infragistics.Win.DataVisualization.ShapefileRecord CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.ShapefileRecord(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return ExternalObject ?? CreateExternalObject(); }
        }

        #endregion

        /// <summary>
        /// Fields is not created here; it must be assigned before GetFieldValue or SetFieldValue is
        /// called.
        /// </summary>
        public ShapefileRecord()
        {
            this.FieldsNames = new List<string>();
            this.FieldsTypes = new List<string>();
        }

        #region Public interface

        /// <summary>
        /// The type of shape this record represents.
        /// </summary>
        [DontObfuscate]
        [TSSuppressWidgetMember]
        public ShapeType ShapeType { get; internal set; }

        /// <summary>
        /// Names of the fields for this record.
        /// </summary>
        [DontObfuscate]
        [TSSuppressWidgetMember]
        public List<string> FieldsNames { get; internal set; }

        /// <summary>
        /// Types of the fields for this record.
        /// </summary>
        [DontObfuscate]
        [TSSuppressWidgetMember]
        public List<string> FieldsTypes { get; internal set; }

        /// <summary>
        /// Logical points for this shape (longtitude/latitude).
        /// </summary>
        [WFSuppressWidgetMember]
        public List<List<Point>> Points
        {
            get { return _Points; }
            set
            {
                // Compares by reference, so PropertyChanged fires only when a different list
                // instance is assigned; changing items inside the current list raises nothing.
                if (!ReferenceEquals(this.Points, value))
                {
                    _Points = value;
                    this.OnPropertyChanged("Points");
                }
            }
        }

        private List<List<Point>> _Points;

        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Available Fields data for this record.
        /// </summary>
        [ClientName("fields")]
        public Dictionary<string, object> Fields;

        /// <summary>
        /// Boundary extremities
        /// </summary>
        [DontObfuscate]
        public Portable.Rect Bounds { get; internal set; }
        #endregion

        #region Internal methods

        /// <summary>
        /// Returns null both for a missing field and for a field whose stored value is null, so
        /// callers cannot tell those cases apart.
        /// </summary>
        public object GetFieldValue(string fieldName)
        {
            if (this.Fields.ContainsKey(fieldName))
                return this.Fields[fieldName];

            return null;
        }

        /// <summary>
        /// An existing field only has its value replaced; its name and type entries are left
        /// unchanged.
        /// </summary>
        public void SetFieldValue(string fieldName, object value)
        {
            if (this.Fields.ContainsKey(fieldName))
            {
                this.Fields[fieldName] = value;
            }
            else
            {
                // The name, the type "string" and the value are appended together, so for added
                // fields FieldsNames and FieldsTypes grow by one each, in the order fields are
                // added. For example, setting "POP" on a record with two listed fields puts "POP"
                // at index 2 of FieldsNames and "string" at index 2 of FieldsTypes.
                this.FieldsNames.Add(fieldName);
                this.FieldsTypes.Add("string");
                this.Fields.Add(fieldName, value);
            }
        }
        #endregion
    }

    /// <summary>
    /// Carries one record to a filter handler, which sets ShouldInclude to say whether that record
    /// is kept.
    /// </summary>
    [XamWidget]
    [WFWidget]
    [UwpWidget]
    [HybridJavaWidget]
    internal class ShapeFilterRecordEventArgs : IWidgetInternalObject
    {
        #region IWidgetInternalObject

        #region Construct External Object

        internal Infragistics.Win.DataVisualization.ShapeFilterRecordEventArgs ExternalObject;
        internal virtual Infragistics.Win.DataVisualization.ShapeFilterRecordEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.ShapeFilterRecordEventArgs( this);
        }

        #endregion
        object IWidgetInternalObject.ExternalObject => this.ExternalObject ?? this.CreateExternalObject();

        #endregion

        #region Public interface

        public ShapefileRecord Record { get; internal set; }

        /// <summary>
        /// Starts as false, the bool default, unless a handler sets it.
        /// </summary>
        public bool ShouldInclude { get; set; }
        #endregion
    }
}
