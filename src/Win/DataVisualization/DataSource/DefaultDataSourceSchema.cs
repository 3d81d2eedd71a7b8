/*
 * Holds a schema built once from five caller-supplied arrays and returns each one unchanged
 * through a get-only property. The constructor does no validation: any array may be null, and
 * nothing checks that the name, type and intent arrays have matching lengths.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Default Implementation of <see cref="IDataSourceSchema"/>
    /// </summary>
    [DontHide]
	public class DefaultDataSourceSchema : IDataSourceSchema
	{
        string[] _valueNames;
        DataSourceSchemaPropertyType[] _valueTypes;
        string[] _primaryKey;
        string[][] _propertyDataIntents;
        IDataSourceSchema[] _subSchemas;

		/// <summary>
		/// Only the references are stored, not copies, so later changes a caller makes to these
		/// arrays show through the properties.
		/// </summary>
		public DefaultDataSourceSchema(string[] valueNames, DataSourceSchemaPropertyType[] valueTypes, string[] primaryKey, 
            string[][] propertyDataIntents, IDataSourceSchema[] subSchemas)
		{
            this._valueNames = valueNames;
            this._valueTypes = valueTypes;
            _primaryKey = primaryKey;
            this._propertyDataIntents = propertyDataIntents;
            this._subSchemas = subSchemas;
		}
        public string[] PrimaryKey
        {
            get 
            { 
                return _primaryKey;
            }
        }
        public string[] PropertyNames
        {
            get
            { 
                return _valueNames; 
            }
        }

        public DataSourceSchemaPropertyType[] PropertyTypes
        {
            get 
            { 
                return _valueTypes;
            }
        }

        public string[][] PropertyDataIntents
        {
            get
            {
                return _propertyDataIntents;
            }
        }

		/// <summary>
		/// Nested schemas are returned as given, so this may be null or empty.
		/// </summary>
		public IDataSourceSchema[] SubSchemas
        {
            get 
            { 
                return _subSchemas; 
            } 
        }
    }
}
