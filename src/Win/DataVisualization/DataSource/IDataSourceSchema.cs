using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Describes the shape of the data. PropertyNames, PropertyTypes and PropertyDataIntents are
    /// indexed in parallel.
    /// </summary>
    [DontHide]
    [TSWidget]
    public interface IDataSourceSchema
    {
        #region PrimaryKey
        /// <summary>
        /// Gets the the primary key as described by the data.
        /// </summary>
        string[] PrimaryKey { get; }
        #endregion

        #region PropertyNames
        /// <summary>
        /// Gets collection of all property names as described by the data.
        /// </summary>
        string[] PropertyNames { get;}
        #endregion

        #region PropertyTypes
        /// <summary>
        /// Gets the type of each property; entry i describes PropertyNames[i].
        /// </summary>
        DataSourceSchemaPropertyType[] PropertyTypes { get; }
        #endregion

        #region PropertyDataIntents
        /// <summary>
        /// A two-dimensional string array strictly parallel to the PropertyNames array.
        /// Each entry in the array is an array of string tags indiciating all of the purposes
        /// that might be templated to examine the underlying value.
        /// 
        /// Could be null, should be checked on each access.
        /// </summary>
        string[][] PropertyDataIntents { get; }
        #endregion

        #region SubSchemas
        /// <summary>
        /// Gets the collection of any additional schemas described in the collection.
        /// The intepretation of the object types will depend on the underlying data provider; but in general
        /// certain renderers may only support certain types of subschemas.
        /// </summary>
        IDataSourceSchema[] SubSchemas { get; }
        #endregion
    }
}
