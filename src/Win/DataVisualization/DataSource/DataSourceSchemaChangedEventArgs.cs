using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Provides data for the SchemaChanged event.
    /// </summary>
    [TSWidget]
    public class DataSourceSchemaChangedEventArgs : EventArgs
    {
        int _count;
        IDataSourceSchema _schema;
        
        /// <summary>
        /// The new schema that is currently being raised on the host data schema.
        /// </summary>
        public IDataSourceSchema Schema
        {
            get { return _schema; }
        }

        /// <summary>
        /// The new count for this data source. Most often this event
        /// </summary>
        public int Count
        {
            get { return _count; }
        }

        // ctor
        public DataSourceSchemaChangedEventArgs(IDataSourceSchema schema, int currentCount)
        {
            // The schema is stored by reference, and currentCount is the row count at the moment
            // the event is raised.
            _schema = schema;
            _count = currentCount;
        }

    }

    /// <summary>
    /// Provides data for the RowExpansionChanged event.
    /// </summary>
    [TSWidget]
    public class DataSourceRowExpansionChangedEventArgs : EventArgs
    {
        bool _oldState,
             _newState;

        /// <summary>
        /// The initializer -1 is always overwritten by the constructor argument.
        /// </summary>
        int _rowIndex = -1;

        public DataSourceRowExpansionChangedEventArgs(int rowIndex, bool oldState, bool newState)
        {
            _rowIndex = rowIndex;
            _oldState = oldState;
            _newState = newState;
        }

        /// <summary>
        /// The row index for the row expansion change
        /// </summary>
        public int RowIndex
        {
            get{return _rowIndex;}
        }

        /// <summary>
        /// The state of the row before this property change
        /// </summary>
        public bool OldState
        {
            get { return _oldState; }
        }

        /// <summary>
        /// The state of the row after this property change
        /// </summary>
        public bool NewState
        {
            get { return _newState; }
        }

    }

    #region Data Provider Namespace Objects
    /// <summary>
    /// Provides data for the DataProviderSchemaChanged event.
    /// </summary>
    [TSWidget]
    public class DataSourceDataProviderSchemaChangedEventArgs : EventArgs
    {
        int _count;
        IDataSourceSchema _schema;

        /// <summary>
        /// The new schema that is currently being raised on the host data schema.
        /// </summary>
        public IDataSourceSchema Schema
        {
            get { return _schema; }
        }

        /// <summary>
        /// The new count for this data source. Most often this event
        /// </summary>
        public int Count
        {
            get { return _count; }
        }

        // ctor
        public DataSourceDataProviderSchemaChangedEventArgs(IDataSourceSchema schema, int currentCount)
        {
            // This mirrors DataSourceSchemaChangedEventArgs, but is raised for the data provider
            // schema.
            _schema = schema;
            _count = currentCount;
        }

    }
    #endregion //Data Provider Namespace Objects

}
