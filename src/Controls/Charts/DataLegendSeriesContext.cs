/*
 * Holds the values a data legend shows for one series, each as a DataLegendSeriesValueInfo kept
 * both in an ordered list and in a map keyed by value type. The list fixes display order by Index,
 * and the map gives lookup by type. Every change goes through the InternalSeriesDetails setter,
 * EnsureInserted or EnsureRemoved, which keep the two in step. SetSeriesValue appends a new entry
 * at the next free index, while SetSeriesValueInfo replaces an entry, keeps the caller's Index and
 * re-sorts the list.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
    [Widget]
    internal class DataLegendSeriesContext : IWidgetInternalObject
    {
        #region IWidgetInternalObject
        internal Win.DataVisualization.DataLegendSeriesContext ExternalObject;

        internal virtual Win.DataVisualization.DataLegendSeriesContext CreateExternalObject()
        {
            return new Win.DataVisualization.DataLegendSeriesContext(this);
        }

        /// <summary>
        /// While ExternalObject is unset, a new wrapper is created on each read, because the
        /// created one is not stored here.
        /// </summary>
        object IWidgetInternalObject.ExternalObject { get { return this.ExternalObject ?? this.CreateExternalObject(); } }
        #endregion

        #region member variables
        private List<DataLegendSeriesValueInfo> _internalSeriesDetails;
        /// <summary>
        /// Holds at most one info per value type and is rebuilt whenever the list is replaced.
        /// </summary>
        private Dictionary<DataLegendSeriesValueType, DataLegendSeriesValueInfo> _seriesDetailsMap = new Dictionary<DataLegendSeriesValueType, DataLegendSeriesValueInfo>();
        #endregion

        #region constructors
        public DataLegendSeriesContext()
        {
            this.InternalSeriesDetails = new List<DataLegendSeriesValueInfo>();
        }

        #endregion //constructors

        #region properties

        #region InternalSeriesDetails
        internal List<DataLegendSeriesValueInfo> InternalSeriesDetails
        {
            get { return this._internalSeriesDetails; }
            // Replacing the list sets each entry's Index to its position and rebuilds the map. If
            // two entries share a ValueType, the later one takes the map slot while both stay in
            // the list. The list must be non-null, because its Count is read at once.
            set
            {
                this._internalSeriesDetails = value;
                this._seriesDetailsMap.Clear();

                for ( int i = 0; i < this._internalSeriesDetails.Count; i++ )
                {
                    this._internalSeriesDetails[ i ].Index = i;
                    this._seriesDetailsMap[ this._internalSeriesDetails[ i ].ValueType ] =
                        this._internalSeriesDetails[ i ];
                }
            }
        }
        #endregion //InternalSeriesDetails

        #region SeriesGroup
        public DataLegendSeriesGroup SeriesGroup
        {
            get; internal set;
        }

        #endregion //SeriesGroup
        #endregion //properties

        #region methods

        #region Public Methods

        #region GetSeriesValueInfo
        public DataLegendSeriesValueInfo GetSeriesValueInfo( DataLegendSeriesValueType type )
        {
            // Returns null rather than throwing when no info has been stored for the type.
            if ( this._seriesDetailsMap.ContainsKey( type ) )
            {
                return this._seriesDetailsMap[ type ];
            }

            return null;
        }
        #endregion //GetSeriesValueInfo

        #region GetSeriesValues

        /// <summary>
        /// Values come out in list order, one per stored info.
        /// </summary>
        public double[] GetSeriesValues()
        {
            List<double> values = new List<double>();

            foreach ( var seriesDetail in this.InternalSeriesDetails )
            {
                values.Add( seriesDetail.Value );
            }

            return values.ToArray();
        }
        #endregion //GetSeriesValues

        #region GetSeriesValue
        public double GetSeriesValue( DataLegendSeriesValueType type )
        {
            if ( this._seriesDetailsMap.ContainsKey( type ) )
            {
                return this._seriesDetailsMap[ type ].Value;
            }

            // Returns NaN, not zero, for a type with no stored info.
            return Double.NaN;
        }
        #endregion //GetSeriesValue

        #region SetSeriesValue
        public void SetSeriesValue( DataLegendSeriesValueType type, double value )
        {
            DataLegendSeriesValueInfo info = null;
            if ( !this._seriesDetailsMap.ContainsKey( type ) )
            {
                // A new info starts at Index 0, so it is given -1 to be appended after the current
                // highest index.
                info = new DataLegendSeriesValueInfo();
                info.Index = -1;
                info.ValueType = type;
                this.EnsureInserted( info );
            }
            else
            {
                info = this._seriesDetailsMap[ type ];
            }

            // An existing info keeps its Index and its place in the list, and only its Value
            // changes.
            info.Value = value;
        }

        #endregion // SetSeriesValue

        #region SetSeriesValueInfo
        public void SetSeriesValueInfo( DataLegendSeriesValueType type, DataLegendSeriesValueInfo valueInfo )
        {
            DataLegendSeriesValueInfo info = valueInfo;

            if ( this._seriesDetailsMap.ContainsKey( type ) )
            {
                // The old entry leaves both the list and the map before the new one goes in, so
                // this path never holds two infos for one type.
                this.EnsureRemoved( type );
            }

            // The caller's own object is stored, and its ValueType is overwritten with type. Its
            // Index decides where it lands, and -1 means append.
            info.ValueType = type;
            this.EnsureInserted( info );
        }
        #endregion //SetSeriesValueInfo

        #endregion //Public Methods

        #region Private Methods
        #region EnsureRemoved
        private void EnsureRemoved( DataLegendSeriesValueType valueType )
        {
            if ( this._seriesDetailsMap.ContainsKey( valueType ) )
            {
                DataLegendSeriesValueInfo info = this._seriesDetailsMap[ valueType ];
                // List.Remove drops the first entry equal to info, and then the map key is cleared
                // so the two collections agree.
                this.InternalSeriesDetails.Remove( info );
                this._seriesDetailsMap.Remove( valueType );
            }
        }

        #endregion // EnsureRemoved

        #region EnsureInserted
        private void EnsureInserted( DataLegendSeriesValueInfo info )
        {
            bool useDefaultIndexIfAvailable = false;

            // An Index of -1 asks for the next free index. Such an entry lands at the end already
            // in order, so the sort below is skipped.
            if ( info.Index == -1 )
            {
                useDefaultIndexIfAvailable = true;
                info.Index = this.GetNextIndex();
            }

            this._seriesDetailsMap[ info.ValueType ] = info;
            this.InternalSeriesDetails.Add( info );

            if ( useDefaultIndexIfAvailable == false )
            {
                // Keep the details ordered by Index
                this.InternalSeriesDetails.Sort( ( DataLegendSeriesValueInfo o1,
                    DataLegendSeriesValueInfo o2 ) =>
                {
                    return o1.Index - o2.Index;
                } );
            }
        }


        #endregion // EnsureInserted

        #region GetNextIndex
        private int GetNextIndex()
        {
            // Starting at -1 makes an empty list give 0. For indexes 0, 1 and 4 the result is 5,
            // so gaps are not reused.
            int maxIndex = -1;
            for ( int i = 0; i < this.InternalSeriesDetails.Count; i++ )
            {
                maxIndex = Math.Max( maxIndex, this.InternalSeriesDetails[ i ].Index );
            }

            return maxIndex + 1;
        }

        #endregion // GetNextIndex

        #endregion // Private Methods

        #endregion // methods
    }
}
