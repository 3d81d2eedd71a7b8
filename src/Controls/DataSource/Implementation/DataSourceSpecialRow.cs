/*
 * Holds rows that stand apart from plain data items (section headers, section and root summary
 * rows, shifted rows) and orders items and such rows by a list of property paths. A
 * DataSourceSpecialRow keeps two key/value maps, one for its own values and one for its section's
 * key values, and falls back to its summary results when a name is in neither map.
 * DataSourcePropertiesComparer checks its property paths against the data source schema once in
 * the constructor and caches a type per property. It then reads plain items through the data
 * source's GetItemProperty and special rows through GetValue, comparing one property at a time.
 * Root summary rows are ordered after the other side, and section summary rows break a full tie
 * toward the bottom or top of their section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;

namespace Infragistics.Controls.DataSource.Implementation
{
    [DontObfuscate]
    [JsonAPIMarshalByValue]
    [JsonAPIWidget]
    public class DataSourceSpecialRow
    {
        /// <summary>
        /// Holds the row's own named values; GetValue reads it, and Keys and Values enumerate it
        /// while skipping entries flagged in RemovedList.
        /// </summary>
        private Portable.FastIterationDictionary<string, object> _values
            = new Portable.FastIterationDictionary<string, object>();
        /// <summary>
        /// Holds the section key values of a header row; IsHeaderSame, Equals and GetHashCode
        /// compare header rows by this map alone.
        /// </summary>
        private Portable.FastIterationDictionary<string, object> _sectionValues
            = new Portable.FastIterationDictionary<string, object>();


        public DataSourceRowType RowType { get; set; }

        /// <summary>
        /// Walks KeyList by index and drops entries whose RemovedList flag is set, so removed keys
        /// never appear; a new array is built on each get.
        /// </summary>
        public string[] Keys
        {
            get
            {
                List<string> keys = new List<string>();
                for (int i = 0; i < _values.KeyList.Count; i++)
                {
                    if (!_values.RemovedList[i])
                    {
                        keys.Add(_values.KeyList[i]);
                    }
                }

                return keys.ToArray();
            }
        }
        /// <summary>
        /// Uses the same index walk and filter as Keys, so Keys[k] and Values[k] belong to the same
        /// entry as long as the map is not changed between the two reads.
        /// </summary>
        public object[] Values
        {
            get
            {
                List<object> values = new List<object>();
                for (int i = 0; i < _values.ValueList.Count; i++)
                {
                    if (!_values.RemovedList[i])
                    {
                        values.Add(_values.ValueList[i]);
                    }
                }

                return values.ToArray();
            }
        }

        /// <summary>
        /// SectionKeys and SectionValues repeat the Keys/Values pattern over the section map, with
        /// the same pairing by position.
        /// </summary>
        public string[] SectionKeys
        {
            get
            {
                List<string> keys = new List<string>();
                for (int i = 0; i < _sectionValues.KeyList.Count; i++)
                {
                    if (!_sectionValues.RemovedList[i])
                    {
                        keys.Add(_sectionValues.KeyList[i]);
                    }
                }

                return keys.ToArray();
            }
        }
        public object[] SectionValues
        {
            get
            {
                List<object> values = new List<object>();
                for (int i = 0; i < _sectionValues.ValueList.Count; i++)
                {
                    if (!_sectionValues.RemovedList[i])
                    {
                        values.Add(_sectionValues.ValueList[i]);
                    }
                }

                return values.ToArray();
            }
        }

        /// <summary>
        /// For two ShiftedRow rows, Equals compares this by reference, so shifted rows that point
        /// at the same object are equal.
        /// </summary>
        [JsonAPIPrimitiveValue]
        public object TargetRow { get; set; }

        /// <summary>
        /// SectionData.SetSummaryRow uses Level minus one as the summary group index, so section
        /// summary rows are expected to carry a Level of 1 or more.
        /// </summary>
        public int Level { get; set; }

        [BlazorByValueArray]
        public ISummaryResult[] SummaryResults { get; set; }

        /// <summary>
        /// Lookup order: the reserved name "SectionInformation" returns the section map object
        /// itself rather than a value, then the row's own values, then the first summary result
        /// with that property name, else null. A name stored with a null value returns null without
        /// reaching the summaries.
        /// </summary>
        [BlazorSuppressWidgetMember]
        public object GetValue(string name)
        {

            if (name == "SectionInformation")
            {
                return _sectionValues;
            }
            object val = null;
            if (_values.TryGetValue(name, out val))
            {
                return val;
            }
            return GetSummaryValue(name);
        }

        /// <summary>
        /// Same lookup as GetValue but against the section map, so a name missing there still falls
        /// back to the summary results.
        /// </summary>
        [BlazorSuppressWidgetMember]
        public object GetSectionValue(string name)
        {
            if (name == "SectionInformation")
            {
                return _sectionValues;
            }

            object val = null;
            if (_sectionValues.TryGetValue(name, out val))
            {
                return val;
            }
            return GetSummaryValue(name);
        }

        [BlazorSuppressWidgetMember]
        public void SetValue(string name, object value)
        {
            _values[name] = value;
        }

        [BlazorSuppressWidgetMember]
        public void SetSectionValue(string name, object value)
        {
            _sectionValues[name] = value;
        }

        /// <summary>
        /// Unlike SectionKeys, this enumerates the map's Keys collection into an array sized by the
        /// map's Count.
        /// </summary>
        [BlazorSuppressWidgetMember]
        public string[] GetSectionKeys()
        {
            string[] retVal = new string[_sectionValues.Count];
            int i = 0;
            foreach (string key in _sectionValues.Keys)
            {
                retVal[i] = key;
                ++i;
            }
            return retVal;
        }
        /// <summary>
        /// Linear scan that skips null entries; the first result whose PropertyName matches wins,
        /// so later results for the same property are reached only through GetSummaryResults.
        /// </summary>
        [BlazorSuppressWidgetMember]
        public object GetSummaryValue(string propertyName)
        {
            if (SummaryResults != null)
            {
                for (var i = 0; i < SummaryResults.Length; i++)
                {
                    if (SummaryResults[i] != null && SummaryResults[i].PropertyName == propertyName)
                    {
                        return SummaryResults[i].Value;
                    }
                }
            }
            return null;

        }

        /// <summary>
        /// A null, empty or whitespace name returns the SummaryResults array itself, not a copy;
        /// any other name gives a new array of every matching non-null result in its original
        /// order.
        /// </summary>
        [BlazorSuppressWidgetMember]
        public ISummaryResult[] GetSummaryResults(string propertyName)
        {
            if (string.IsNullOrWhiteSpace(propertyName))
            {
                return this.SummaryResults;
            }

            List<ISummaryResult> retVal = new List<ISummaryResult>();

            for (var i = 0; i < SummaryResults.Length; i++)
            {
                if (SummaryResults[i] != null && SummaryResults[i].PropertyName == propertyName)
                {
                    retVal.Add(SummaryResults[i]);
                }
            }

            return retVal.ToArray();
        }


        /// <summary>
        /// Only the argument's RowType is checked. Headers match when both section maps have the
        /// same Count and each key of the argument's map is present here with an equal value: a
        /// null value here matches only a null there by reference, and anything else uses Equals.
        /// Key order does not matter.
        /// </summary>
        internal bool IsHeaderSame(DataSourceSpecialRow header)
        {
            if (header.RowType != DataSourceRowType.SectionHeader)
            {
                return false;
            }
            if (header._sectionValues.Count != _sectionValues.Count)
                return false;

            for (int i = 0; i < header._sectionValues.KeyList.Count; i++)
            {
                var key1 = header._sectionValues.KeyList[i];
                var val1 = header._sectionValues.ValueList[i];
                if (!this._sectionValues.ContainsKey(key1))
                {
                    return false;
                }
                if (_sectionValues[key1] == null)
                {
                    if (_sectionValues[key1] != val1)
                    {
                        return false;
                    }
                }
                else if (!this._sectionValues[key1].Equals(val1))
                {
                    return false;
                }

            }
            return true;
        }
        /// <summary>
        /// Value equality applies only to like pairs: two section headers compare their section
        /// maps and two shifted rows compare TargetRow by reference. Every other pairing, including
        /// mixed row types or an argument that is not a row, falls back to reference equality.
        /// </summary>
        public override bool Equals(object other)
        {
            DataSourceSpecialRow dssr = other as DataSourceSpecialRow;
            if (dssr != null)
            {
                if (this.RowType == DataSourceRowType.SectionHeader && dssr.RowType == DataSourceRowType.SectionHeader)
                {
                    return IsHeaderSame(dssr);
                }
                else if (this.RowType == DataSourceRowType.ShiftedRow && dssr.RowType == DataSourceRowType.ShiftedRow)
                {
                    return this.TargetRow == dssr.TargetRow;
                }
            }
            return base.Equals(other);
        }
        public override int GetHashCode()
        {
            // The hash does not depend on key order and skips removed entries, so headers that
            // are equal hash the same. Any other row type uses the reference hash.
            if (this.RowType == DataSourceRowType.SectionHeader)
            {
                int hash = 0;
                for (int j = 0; j < this._sectionValues.ValueList.Count; j++)
                {
                    if (_sectionValues.RemovedList[j])
                    {
                        continue;
                    }
                    // Overflow wraps around in the default unchecked context. Example: a single
                    // pair with key hash 3 and value hash 5 gives 3*17+5 = 56.
                    hash += GetSubHashCode(_sectionValues.KeyList[j]) * 17 + GetSubHashCode(_sectionValues.ValueList[j]);
                }
                return hash;
            }
            return base.GetHashCode();
        }

        /// <summary>
        /// Maps null to 0 so that null keys or values add nothing to the header hash instead of
        /// throwing.
        /// </summary>
        private int GetSubHashCode(object val_)
        {
            if (val_ == null)
            {
                return 0;
            }
            return val_.GetHashCode();
        }
    }

    /// <summary>
    /// Compares by an ordered list of property paths, each with its own direction; the first
    /// property that differs decides the result and later ones only break ties.
    /// </summary>
    internal class DataSourcePropertiesComparer : IComparer<object>
    {
        IDataSource _dataSource;
        string[] _properties;
        /// <summary>
        /// After filtering, _directions runs parallel to _properties; _schemaTypes picks the branch
        /// in CompareValues and _schemaComparables decides, for ObjectValue properties, between
        /// IComparable and string comparison.
        /// </summary>
        ListSortDirection[] _directions;
        /// <summary>
        /// Stays 0 when no properties were given, so the compare loops do not run.
        /// </summary>
        int _propertiesCount;
        IDataSourceSchema _schema;
        DataSourceSchemaPropertyType[] _schemaTypes;
        bool[] _schemaComparables;

        /// <summary>
        /// directions must have an entry for each supplied property, since it is read by the
        /// property's original index.
        /// </summary>
        public DataSourcePropertiesComparer(string[] properties,
            ListSortDirection[] directions, bool[] comparables, IDataSource dataSource)
        {
            _directions = directions;
            _dataSource = dataSource;
            _schema = dataSource.ActualSchema;
            // Properties whose dotted path does not resolve through the schema and its sub-schemas
            // are dropped, together with their directions.
            if (properties != null)
            {
                List<string> goodProps = new List<string>();
                List<ListSortDirection> goodDirections = new List<ListSortDirection>();
                // Tracks the original position so that each kept direction stays with its
                // property.
                int propIndex = -1;
                foreach (var prop in properties)
                {
                    propIndex++;
                    var currSchema = _schema;
                    bool isValid = true;
                    // Each dot-separated segment must name a property in the current schema.
                    // Example: "Address.City" needs "Address" in the root schema; if SubSchemas
                    // has an entry at that index the walk moves into it and "City" must be found
                    // there. A found segment without a sub-schema sets currSchema to null, so any
                    // further segment fails.
                    foreach (var propSub in prop.Split(new char[] { '.' }))
                    {
                        bool foundProp = false;
                        if (currSchema != null)
                        {
                            for (var i = 0; i < currSchema.PropertyNames.Length; i++)
                            {
                                if (propSub == currSchema.PropertyNames[i])
                                {
                                    foundProp = true;
                                    if (currSchema.SubSchemas != null &&
                                        currSchema.SubSchemas.Length > i)
                                    {
                                        currSchema = currSchema.SubSchemas[i];
                                        break;
                                    }
                                    else
                                    {
                                        currSchema = null;
                                        break;
                                    }
                                }
                            }
                        }
                        if (!foundProp)
                        {
                            isValid = false;
                            break;
                        }
                    }
                    if (isValid)
                    {
                        goodProps.Add(prop);
                        goodDirections.Add(directions[propIndex]);
                    }
                }
                // The filtered arrays replace the inputs, so the index j used by Compare,
                // CompareKeys and CompareToKey refers to this reduced list.
                properties = goodProps.ToArray();
                _directions = goodDirections.ToArray();
            }
            _properties = properties;
            if (_properties != null)
            {
                _propertiesCount = _properties.Length;
            }

            if (_properties != null)
            {
                _schemaTypes = new DataSourceSchemaPropertyType[_propertiesCount];
            }
            // A missing comparables array becomes all false, so ObjectValue properties then
            // compare by their ToString text.
            _schemaComparables = comparables;
            if (_schemaComparables == null)
            {
                _schemaComparables = new bool[_propertiesCount];
            }
            // Top-level names get their type straight from the root schema; dotted paths and any
            // other name not among the root properties are resolved through the data source.
            var schemaPropsTypes = new Dictionary<string, DataSourceSchemaPropertyType>();
            for (var i = 0; i < _schema.PropertyNames.Length; i++)
            {
                schemaPropsTypes[_schema.PropertyNames[i]] = _schema.PropertyTypes[i];
            }

            if (_properties != null)
            {
                for (var j = 0; j < _properties.Length; j++)
                {
                    if (schemaPropsTypes.ContainsKey(_properties[j]))
                    {
                        _schemaTypes[j] = schemaPropsTypes[_properties[j]];
                    }
                    else
                    {
                        _schemaTypes[j] = dataSource.ResolveSchemaPropertyType(_properties[j]);
                    }
                }
            }
        }
        #region IComparer<object> Members

        /// <summary>
        /// Without properties there is no ordering: the same reference gives 0 and anything else
        /// gives -1.
        /// </summary>
        public int Compare(object x, object y)
        {
            if (_properties == null)
            {
                return x == y ? 0 : -1;
            }

            object xValue = null;
            object yValue = null;
            string prop = null;
            bool desc = false;

            DataSourceSpecialRow xRow = null;
            DataSourceSpecialRow yRow = null;

            // Special rows supply values through GetValue, which can fall back to summary results;
            // plain items are read through the data source.
            if (x is DataSourceSpecialRow)
            {
                xRow = (DataSourceSpecialRow)x;
            }
            if (y is DataSourceSpecialRow)
            {
                yRow = (DataSourceSpecialRow)y;
            }
            for (int i = _propertiesCount, j = 0; j < i; j++)
            {
                prop = _properties[j];
                desc = _directions[j] == ListSortDirection.Descending;
                // A root summary row on the left is ordered after, and on the right before,
                // whatever it meets; the left side is tested first, so two root rows compare as 1.
                // These checks sit inside the loop and so apply only when at least one property
                // remains.
                if (xRow != null && xRow.RowType == DataSourceRowType.SummaryRowRoot)
                {
                    return 1;
                }
                else if (xRow != null)
                {
                    xValue = xRow.GetValue(prop);
                }
                else
                {
                    xValue = _dataSource.GetItemProperty(x, prop);
                }
                if (yRow != null && yRow.RowType == DataSourceRowType.SummaryRowRoot)
                {
                    return -1;
                }
                else if (yRow != null)
                {
                    yValue = yRow.GetValue(prop);
                }
                else
                {
                    yValue = _dataSource.GetItemProperty(y, prop);
                }



                int result = CompareValues(xValue, yValue, desc, _schemaTypes[j], _schemaComparables[j]);
                // On a full tie, a section summary row moves to the bottom or the top of its
                // section, as configured. This result is already in final order, so it does not
                // depend on the sort direction.
                if ((j == i - 1) &&
                    xRow != null && xRow.RowType == DataSourceRowType.SummaryRowSection && result == 0)
                {
                    if (_dataSource.IsSectionSummaryRowsAtBottom)
                    {
                        result = 1;
                    }
                    else
                    {
                        result = -1;
                    }
                }

                if (result != 0)
                {
                    return result;
                }
            }
            return 0;
        }

        /// <summary>
        /// Compares two key arrays that hold one value per sort property, in the same order. With
        /// no properties the arrays are matched element by element by reference over key1's length,
        /// giving only 0 or -1.
        /// </summary>
        public int CompareKeys(object[] key1, object[] key2)
        {
            object xValue = null;
            object yValue = null;
            bool desc = false;
            if (_properties == null)
            {
                for (int i = 0; i < key1.Length; i++)
                {
                    if (key1[i] != key2[i])
                    {
                        return -1;
                    }
                }
                return 0;
            }
            else
            {
                for (int i = _propertiesCount, j = 0; j < i; j++)
                {
                    desc = _directions[j] == ListSortDirection.Descending;

                    xValue = key1[j];
                    yValue = key2[j];
                    var result = CompareValues(xValue, yValue, desc, _schemaTypes[j], _schemaComparables[j]);
                    if (result != 0)
                    {
                        return result;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Compares an item against a key array; x is always read through the data source's
        /// GetItemProperty, never through GetValue. With no properties, only a one-element key
        /// holding the same reference gives 0.
        /// </summary>
        public int CompareToKey(object x, object[] key)
        {
            if (_properties == null)
            {
                if (key.Length == 1 && x == key[0])
                {
                    return 0;
                }
                return -1;
            }

            object xValue = null;
            object yValue = null;
            string prop = null;
            bool desc = false;
            for (int i = _propertiesCount, j = 0; j < i; j++)
            {
                prop = _properties[j];
                desc = _directions[j] == ListSortDirection.Descending;

                xValue = _dataSource.GetItemProperty(x, prop);
                yValue = key[j];

                var result = CompareValues(xValue, yValue, desc, _schemaTypes[j], _schemaComparables[j]);
                if (result != 0)
                {
                    return result;
                }
            }
            return 0;
        }


        /// <summary>
        /// Descending order comes from swapping the operands, so every branch below compares
        /// ascending. Null becomes the type's minimum (false, MinValue, 0 for bytes, "" for
        /// strings), so nulls sort first ascending and last descending. Example: IntValue with x
        /// null and y 5, ascending, compares Int32.MinValue with 5 and gives -1; descending swaps
        /// them and gives 1.
        /// </summary>
        private int CompareValues(object xValue, object yValue, bool currIsDescending,
            DataSourceSchemaPropertyType schemaType, bool isComparable)
        {
            if (currIsDescending)
            {
                object temp = xValue;
                xValue = yValue;
                yValue = temp;
            }
            int result = 0;

            // The casts unbox, so a value must be boxed as exactly the schema's type or an
            // InvalidCastException is thrown. Schema types not listed here leave the result at 0,
            // a tie.
            switch (schemaType)
            {
                case DataSourceSchemaPropertyType.BooleanValue:

                    xValue = xValue == null ? false : xValue;
                    yValue = yValue == null ? false : yValue;
                    result = ((bool)xValue).CompareTo((bool)yValue);
                    break;
                case DataSourceSchemaPropertyType.DateTimeValue:
                    xValue = xValue == null ? DateTime.MinValue : xValue;
                    yValue = yValue == null ? DateTime.MinValue : yValue;
                    result = DateTime.Compare((DateTime)xValue, (DateTime)yValue);
                    break;
                case DataSourceSchemaPropertyType.DateTimeOffsetValue:
                    xValue = xValue == null ? DateTimeOffset.MinValue : xValue;
                    yValue = yValue == null ? DateTimeOffset.MinValue : yValue;
                    result = DateTimeOffset.Compare((DateTimeOffset)xValue, (DateTimeOffset)yValue);
                    break;
                case DataSourceSchemaPropertyType.DoubleValue:
                    xValue = xValue == null ? Double.MinValue : xValue;
                    yValue = yValue == null ? Double.MinValue : yValue;
                    result = ((double)xValue).CompareTo((Double)yValue);
                    break;
                case DataSourceSchemaPropertyType.ByteValue:
                    xValue = xValue == null ? (byte)0 : xValue;
                    yValue = yValue == null ? (byte)0 : yValue;
                    result = Convert.ToDouble(xValue).CompareTo(Convert.ToDouble(yValue));
                    break;
                case DataSourceSchemaPropertyType.DecimalValue:
                    xValue = xValue == null ? Decimal.MinValue : xValue;
                    yValue = yValue == null ? Decimal.MinValue : yValue;
                    result = ((decimal)xValue).CompareTo((decimal)yValue);
                    break;
                case DataSourceSchemaPropertyType.SingleValue:
                    xValue = xValue == null ? Single.MinValue : xValue;
                    yValue = yValue == null ? Single.MinValue : yValue;

                    result = ((Single)xValue).CompareTo((Single)yValue);
                    break;
                case DataSourceSchemaPropertyType.IntValue:
                    xValue = xValue == null ? Int32.MinValue : xValue;
                    yValue = yValue == null ? Int32.MinValue : yValue;
                    result = ((int)xValue).CompareTo((int)yValue);
                    break;
                case DataSourceSchemaPropertyType.LongValue:
                    xValue = xValue == null ? Int64.MinValue : xValue;
                    yValue = yValue == null ? Int64.MinValue : yValue;
                    result = ((long)xValue).CompareTo((long)yValue);
                    break;
                case DataSourceSchemaPropertyType.ObjectValue:
                    if (isComparable)
                    {
                        IComparable xComp = (IComparable)xValue;
                        IComparable yComp = (IComparable)yValue;

                        // A null x sorts before a non-null y; a non-null x is asked to compare
                        // itself with y even when y is null.
                        if (xComp != null)
                        {
                            result = xComp.CompareTo(yComp);
                        }
                        else
                        {
                            if (yComp != null)
                            {
                                result = -1;
                            }
                            else
                            {
                                result = 0;
                            }
                        }
                    }
                    else
                    {
                        // Objects that are not marked comparable compare by their ToString text,
                        // with null treated as the empty string.
                        xValue = xValue == null ? "" : xValue;
                        yValue = yValue == null ? "" : yValue;

                        result = String.Compare(xValue.ToString(), yValue.ToString());
                    }
                    break;
                case DataSourceSchemaPropertyType.ShortValue:
                    xValue = xValue == null ? short.MinValue : xValue;
                    yValue = yValue == null ? short.MinValue : yValue;
                    result = ((short)xValue).CompareTo((Int16)yValue);
                    break;
                case DataSourceSchemaPropertyType.StringValue:
                    xValue = xValue == null ? "" : xValue;
                    yValue = yValue == null ? "" : yValue;
                    // Case-sensitive comparison under the current culture, since ignoreCase is
                    // false.
                    result = String.Compare((String)xValue, (String)yValue, false);
                    break;
            }

            return result;
        }

        #endregion
    }
}
