/*
 * Answers schema questions about the data source that its owning run context currently has
 * selected. It can list properties by value type, name or data intent, find properties whose
 * values are distinct or monotonic, and build a title for a series. Property lists come from
 * GetMatchingProperties, which keeps schema order and filters by type, name, the DontPlot intent,
 * and the include and exclude rules set through IncludedProperties and ExcludedProperties. Those
 * rules are either plain names, held in hash sets, or patterns that Matcher turns into regular
 * expressions. Most queries ask Owner for the current source and path on each call, so results
 * follow whatever the owner has current at that moment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Win.DataVisualization.DataAdapters
{
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class DataSeriesDataProviderAnalyzer
    {
        /// <summary>
        /// Plain inclusion names, matched exactly and case-sensitively against the full dotted
        /// property path.
        /// </summary>
        private HashSet<string> _includedPropertiesSet = new HashSet<string>();
        /// <summary>
        /// Inclusion entries that Matcher recognises as patterns, each compiled once when the
        /// property is set.
        /// </summary>
        private List<Matcher> _includedPropertiesMatchers = new List<Matcher>();
        private HashSet<string> _excludedPropertiesSet = new HashSet<string>();
        private List<Matcher> _excludedPropertiesMatchers = new List<Matcher>();

        internal DataSeriesDataProviderAnalyzer(DataSeriesAdapterRunContext owner)
        {
            Owner = owner;
        }

        internal DataSeriesAdapterRunContext Owner { get; set; }

        private string[] _includedProperties;
        public string[] IncludedProperties
        {
            get
            {
                return _includedProperties;
            }
            // Setting null turns inclusion filtering off. A non-null array, even an empty one,
            // turns it on.
            internal set
            {
                _includedProperties = value;
                _includedPropertiesSet.Clear();

                if (_includedProperties == null)
                {
                    _hasInclusions = false;
                    return;
                }

                _hasInclusions = true;
                foreach(string includedProperty in _includedProperties)
                {
                    // An entry that ResolvePattern accepts becomes a compiled matcher. Any other
                    // entry is treated as an exact name.
                    if (Matcher.IsPattern(includedProperty))
                    {
                        _includedPropertiesMatchers.Add(new Matcher(includedProperty));
                    }
                    else
                    {
                        _includedPropertiesSet.Add(includedProperty);
                    }
                }
            }
        }

        private string[] _excludedProperties;
        /// <summary>
        /// While false, every property passes the inclusion check in ShouldIncludeProperty.
        /// </summary>
        private bool _hasInclusions;
        private bool _hasExclusions;

        public string[] ExcludedProperties
        {
            get
            {
                return _excludedProperties;
            }
            // Works like the inclusion setter: null turns exclusion off, and pattern entries
            // become matchers while other entries are exact names.
            internal set
            {
                _excludedProperties = value;
                _excludedPropertiesSet.Clear();

                if (_excludedProperties == null)
                {
                    _hasExclusions = false;
                    return;
                }

                _hasExclusions = true;
                foreach (string excludedProperty in _excludedProperties)
                {
                    if (Matcher.IsPattern(excludedProperty))
                    {
                        _excludedPropertiesMatchers.Add(new Matcher(excludedProperty));

                    }
                    else
                    {
                        _excludedPropertiesSet.Add(excludedProperty);
                    }
                }
            }
        }

        /// <summary>
        /// Delegates to the owner. GetTitleStringWithSeparator uses a non-null result as a fallback
        /// title.
        /// </summary>
        public string GetParentTitle()
        {
            return Owner.GetParentTitle();
        }

        /// <summary>
        /// Rules are checked against the full dotted name: with path "Orders" and property "Total",
        /// the name checked is "Orders.Total". When inclusion rules exist, the name must match one
        /// of them, by exact name or by pattern. It must then match no exclusion, so exclusion wins
        /// when a name matches both kinds of rule.
        /// </summary>
        public bool ShouldIncludeProperty(string property, string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                property = path + "." + property;
            }

            if (_hasInclusions && !_includedPropertiesSet.Contains(property) && !InclusionMatches(property))
            {
                return false;
            }

            if (_hasExclusions)
            {
                if (_excludedPropertiesSet.Contains(property) || ExclusionMatches(property))
                {
                    return false;
                }
            }

            return true;
        }

        private bool ExclusionMatches(string property)
        {
            for(int i = 0; i < _excludedPropertiesMatchers.Count; i++)
            {
                if (_excludedPropertiesMatchers[i].Match(property))
                {
                    return true;
                }
            }

            return false;
        }

        private bool InclusionMatches(string property)
        {
            for (int i = 0; i < _includedPropertiesMatchers.Count; i++)
            {
                if (_includedPropertiesMatchers[i].Match(property))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Turns an identifier into spaced words. A space goes before a capital that follows a
        /// lowercase letter, so "totalSales" becomes "Total Sales". A null input returns null.
        /// </summary>
        public string ExpandCamelCasedWords(string value)
        {
            if (value == null)
            {
                return null;
            }
            // Square brackets are removed first, so "[unitPrice]" becomes "Unit Price".
            value = value.Replace("[", "").Replace("]", "");
            List<char> output = new List<char>();

            int upperCaseInRow = 0;
            for (int i = 0; i < value.Length; i++)
            {
                char item = value[i];
                char upper = char.ToUpper(item);
                char lower = char.ToLower(item);
                // The first character is forced to upper case and then counted as a capital.
                if (i == 0)
                {
                    item = upper;
                }

                bool prevWasLower = (upperCaseInRow == 0 && output.Count > 0);
                bool prevWas3CapsOrMore = upperCaseInRow > 1;

                // ToUpper leaves digits and symbols unchanged, so they take this branch as
                // capitals. For example, "value2x" becomes "Value 2x", and "item_name" becomes
                // "Item _name".
                if (upper == item)
                {
                    if (prevWasLower)
                    {
                        output.Add(' ');   
                    }
                    upperCaseInRow++;
                }
                else if (lower == item)
                {
                    // A lowercase letter after two or more capitals splits off the last capital as
                    // the start of a new word, so "HTMLParser" becomes "HTML Parser".
                    if (prevWas3CapsOrMore)
                    {
                        output.Insert(output.Count - 1, ' ');
                    }

                    upperCaseInRow = 0;
                }
                else
                {
                    upperCaseInRow = 0;
                }

                output.Add(item);
            }
            string asString = String.Empty;
            for (int i = 0; i < output.Count; i++)
            {
                asString += output[i].ToString();
            }
            return asString;
        }

        public bool HasStringProperties()
        {
            return GetAllStringProperties().Length != 0;
        }

        /// <summary>
        /// Keeps only StringValue fields that also pass the DontPlot check and the include and
        /// exclude rules for the current path.
        /// </summary>
        public string[] GetAllStringProperties()
        {
            return GetMatchingProperties((DataSourceSchemaPropertyType p) => { return p == DataSourceSchemaPropertyType.StringValue; }, null);
        }

        /// <summary>
        /// Any IEnumerable counts, which includes a string. Null returns false.
        /// </summary>
        public bool IsCollection(object item)
        {
            if (item is IEnumerable || item is Array)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The name comparison is exact and case-sensitive. Type is ignored, but the DontPlot and
        /// include/exclude filters still apply.
        /// </summary>
        public string[] GetAllPropertiesWithName(string name)
        {
            return GetMatchingProperties(null, (string n) => { return n == name; });
        }

        public string[] GetAllNumericProperties()
        {
            return GetMatchingProperties(IsNumericType, null);
        }

        public string[] GetAllObjectProperties()
        {
            return GetMatchingProperties(IsObjectType, null);
        }

        /// <summary>
        /// Returns nothing unless some schema field has the object type. Each object-typed field
        /// is then tested on its first non-null value.
        /// </summary>
        public string[] GetAllCollectionProperties()
        {
            string[] objectProperties = GetAllObjectProperties();
            if (objectProperties.Length == 0)
            {
                return new string[0];
            }
            
            List<string> retList = new List<string>();
            for(int i = 0; i < objectProperties.Length; i++)
            {
                // GetNonNullPropertyValue scans the rows until it finds a value. If every row is
                // null the property is not listed.
                if (IsCollection(GetNonNullPropertyValue(objectProperties[i])))
                {
                    retList.Add(objectProperties[i]);
                }
            }
            return retList.ToArray();
        }

        /// <summary>
        /// First match in schema order after filtering, or null when there is none.
        /// </summary>
        public string GetFirstNumericProperty()
        {
            string[] props = GetAllNumericProperties();
            if (props.Length == 0)
            {
                return null;
            }
            return props[0];
        }

        public bool HasNumericProperties()
        {
            return GetAllNumericProperties().Length != 0;
        }

        /// <summary>
        /// Both plain DateTime and DateTimeOffset fields count as date-time.
        /// </summary>
        private bool IsDateTimeType(DataSourceSchemaPropertyType type)
        {
            return type == DataSourceSchemaPropertyType.DateTimeValue || type == DataSourceSchemaPropertyType.DateTimeOffsetValue;
        }

        /// <summary>
        /// Falls back to ObjectValue when there is no source, no schema, or no schema name equal to
        /// the given one. Otherwise it returns the type stored at that name's index.
        /// </summary>
        private DataSourceSchemaPropertyType GetPropertyType(string name)
        {
            IDataSourceLocalDataProvider data = Owner.GetCurrentDataSource();
            if (data == null)
            {
                return DataSourceSchemaPropertyType.ObjectValue;
            }
            IDataSourceSchema name_ = data.ActualSchema;
            if (name_ == null)
            {
                return DataSourceSchemaPropertyType.ObjectValue;
            }

            int i = -1;
            for (int j = 0; j < name_.PropertyNames.Length; j++)
            {
                if (name_.PropertyNames[j].Equals(name))
                {
                    i = j;
                    break;
                }
            }

            if (i == -1)
            {
                return DataSourceSchemaPropertyType.ObjectValue;
            }
            return name_.PropertyTypes[i];
        }

        /// <summary>
        /// Runs two passes with identical conditions: the first counts matches to size the array
        /// and the second fills it, keeping schema order. A null match or nameMatch accepts
        /// everything for that test. Names and types are read at the same index, so PropertyNames
        /// and PropertyTypes must line up.
        /// </summary>
        private string[] GetMatchingProperties(Func<DataSourceSchemaPropertyType, bool> match, Func<string, bool> nameMatch)
        {
            IDataSourceSchema schema = Owner.GetCurrentDataSource().ActualSchema;
            if (schema == null)
            {
                return new string[0];
            }

            // The current path is put in front of each name before the include and exclude rules
            // are checked.
            string path = Owner.GetCurrentPath();

            int count = 0;
            for (int i = 0; i < schema.PropertyTypes.Length; i++)
            {
                if ((match == null || match(schema.PropertyTypes[i]))
                    && (nameMatch == null || nameMatch(schema.PropertyNames[i]))
                    && ShouldPlot(schema.PropertyDataIntents, i)
                    && ShouldIncludeProperty(schema.PropertyNames[i], path))
                {
                    count++;
                }
            }

            string[] returnData = new string[count];
            count = 0;
            for (int i = 0; i < schema.PropertyTypes.Length; i++)
            {
                if ((match == null || match(schema.PropertyTypes[i]))
                    && (nameMatch == null || nameMatch(schema.PropertyNames[i]))
                    && ShouldPlot(schema.PropertyDataIntents, i)
                    && ShouldIncludeProperty(schema.PropertyNames[i], path))
                {
                    returnData[count] = schema.PropertyNames[i];
                    count++;
                }
            }

            return returnData; 
        }

        /// <summary>
        /// Without an intent table every property may be plotted. Otherwise an entry equal to
        /// DontPlot, ignoring case, hides the property.
        /// </summary>
        private bool ShouldPlot(string[][] propertyDataIntents, int index)
        {
            if (propertyDataIntents == null)
            {
                return true;
            }
            return !ContainsIntent(propertyDataIntents, index, "DontPlot");
        }

        /// <summary>
        /// The whole entry is compared after lowercasing both sides. So "dontplot" matches, but a
        /// valued entry such as "DontPlot/x" does not.
        /// </summary>
        private bool ContainsIntent(string[][] propertyDataIntents, int index, string intentName)
        {
            if (propertyDataIntents == null)
            {
                return false;
            }
            for(int i = 0; i < propertyDataIntents[index].Length; i++)
            {
                if (String.Equals(propertyDataIntents[index][i].ToLower(), intentName.ToLower()))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Intent entries are either bare, such as "SeriesTitle", or valued, written as name and
        /// value separated by a slash. This overload accepts both forms.
        /// </summary>
        public string[] GetAllPropertiesWithIntent(string intent)
        {
            return GetAllPropertiesWithIntentHelper(intent, false, false);
        }

        /// <summary>
        /// Accepts only bare entries, meaning entries that contain no slash.
        /// </summary>
        public string[] GetAllPropertiesWithValuelessIntent(string intent)
        {
            return GetAllPropertiesWithIntentHelper(intent, true, false);
        }

        /// <summary>
        /// Looks for the property with this exact name and finds its first entry whose part before
        /// the slash equals intent, with case mattering. It returns the text after the slash, so
        /// "SeriesTitle/Revenue" yields "Revenue". Entries with no slash or more than one slash are
        /// skipped. Returns null when nothing matches.
        /// </summary>
        public string GetPropertyIntentValue(string intent, string property)
        {
            IDataSourceLocalDataProvider data = Owner.GetCurrentDataSource();
            if (data == null)
            {
                return null;
            }
            IDataSourceSchema schema = data.ActualSchema;
            if (schema == null)
            {
                return null;
            }
            string[][] intents = schema.PropertyDataIntents;
            if (intents == null || schema.PropertyNames == null)
            {
                return null;
            }

            for (int i = 0; i < schema.PropertyNames.Length; i++)
            {
                if (schema.PropertyNames[i] != null && schema.PropertyNames[i].Equals(property))
                {
                    for (int j = 0; j < intents[i].Length; j++)
                    {
                        string[] current = intents[i][j].Split('/');
                        if (current.Length == 2 && current[0] != null && current[0].Equals(intent))
                        {
                            return current[1];
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Accepts only entries with at least one slash. The part before the first slash is
        /// compared with intent.
        /// </summary>
        public string[] GetAllPropertiesWithValuedIntent(string intent)
        {
            return GetAllPropertiesWithIntentHelper(intent, false, true);
        }

        /// <summary>
        /// Counts and then fills, like GetMatchingProperties. A property is listed once for each
        /// matching entry, so repeats are possible, and no type, DontPlot or include/exclude
        /// filtering is applied. Intent names are compared ignoring case. Each name index reads its
        /// own row of the intent table.
        /// </summary>
        private string[] GetAllPropertiesWithIntentHelper(string intent, bool excludeValued, bool excludeValueless)
        {
            IDataSourceLocalDataProvider data = Owner.GetCurrentDataSource();
            if (data == null)
            {
                return new string[0];
            }
            IDataSourceSchema schema = data.ActualSchema;
            if (schema == null)
            {
                return new string[0];
            }
            string[][] intents = schema.PropertyDataIntents;
            if (intents == null || schema.PropertyNames == null)
            {
                return new string[0];
            }

            int count = 0;
            for (int i = 0; i < schema.PropertyNames.Length; i++)
            {
                for (int j = 0; j < intents[i].Length; j++)
                {
                    string[] current = intents[i][j].Split('/');
                    if (!excludeValued || current.Length <= 1) // don't want valued properties
                    {
                        if (!excludeValueless || current.Length >= 2) // don't want valueless properties
                        {
                            if (String.Equals(intent.ToLower(), current[0].ToLower()))
                            {
                                count++;
                            }
                        }
                    }
                }
            }

            string[] retVal = new string[count];
            count = 0;
            for (int i = 0; i < schema.PropertyNames.Length; i++)
            {
                for (int j = 0; j < intents[i].Length; j++)
                {
                    string fullIntent = intents[i][j];
                    string[] current = fullIntent.Split('/');

                    if (!excludeValued || current.Length <= 1) // don't want valued properties
                    {
                        if (!excludeValueless || current.Length >= 2) // don't want valueless properties
                        {
                            if (String.Equals(intent.ToLower(), current[0].ToLower()))
                            {
                                retVal[count] = schema.PropertyNames[i];
                                count++;
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        public string[] GetAllDateTimeProperties()
        {
            return GetMatchingProperties(IsDateTimeType, null);
        }

        public string GetFirstDateTimeProperty()
        {
            string[] props = GetAllDateTimeProperties();
            if (props.Length == 0)
            {
                return null;
            }
            return props[0];
        }

        public string GetFirstStringProperty()
        {
            string[] props = GetAllStringProperties();
            if (props.Length == 0)
            {
                return null;
            }
            return props[0];
        }

        public bool HasDateTimeProperties()
        {
            return GetAllDateTimeProperties().Length != 0;
        }

        /// <summary>
        /// Seven kinds count as numeric for listing. IsNumericPropertyDistinct handles only the
        /// integer and floating kinds among them.
        /// </summary>
        private bool IsNumericType(DataSourceSchemaPropertyType type)
        {
            return type == DataSourceSchemaPropertyType.IntValue
                || type == DataSourceSchemaPropertyType.LongValue
                || type == DataSourceSchemaPropertyType.ShortValue
                || type == DataSourceSchemaPropertyType.SingleValue
                || type == DataSourceSchemaPropertyType.DoubleValue
                || type == DataSourceSchemaPropertyType.DecimalValue
                || type == DataSourceSchemaPropertyType.ByteValue;
        }

        private bool IsObjectType(DataSourceSchemaPropertyType type)
        {
            return type == DataSourceSchemaPropertyType.ObjectValue;
        }

        public bool IsMonotonic(IDataSourceLocalDataProvider provider, string property, int monotonicCheckAmount)
        {
            if (provider == null)
            {
                return false;
            }

            bool isIncreasing = false;
            bool foundIncDec = false;
            int max = provider.ActualCount;
            for (int i = 0; i < Math.Min(max, monotonicCheckAmount); i++) // we don't want to check for all items, because that wouldn't be efficient
            {
                if (i == 0)
                {
                    continue;
                }
                else
                {
                    double prev = CoerceToDouble(provider.GetItemValue(provider.GetItemAtIndex(i - 1), property));
                    double current = CoerceToDouble(provider.GetItemValue(provider.GetItemAtIndex(i), property));
                    
                    if (!foundIncDec && prev != current)
                    {
                        foundIncDec = true;
                        isIncreasing = current > prev;
                    }

                    if (prev != current)
                    {
                        if (foundIncDec && ((current > prev) != isIncreasing))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns null without any distinct check when the source has more rows than
        /// distinctCheckThreshold. For example, a threshold of 100 with 150 rows returns null.
        /// Otherwise it returns the first candidate, in schema order, that checkDistinct accepts.
        /// Each check reads every row.
        /// </summary>
        private string GetFirstMatchingDistinctProperty(int distinctCheckThreshold, Func<DataSourceSchemaPropertyType, bool> match, Func<string, DataSourceSchemaPropertyType, bool> checkDistinct)
        {
            IDataSourceLocalDataProvider data = Owner.GetCurrentDataSource();
            if (data.ActualSchema == null)
            {
                return null;
            }
            string[] candidates = GetMatchingProperties(match, null);
            if (candidates.Length == 0)
            {
                return null;
            }
            if (data.ActualCount > distinctCheckThreshold)
            {
                return null;
            }
            
            for(int i = 0; i < candidates.Length; i++)
            {
                if (checkDistinct(candidates[i], GetPropertyType(candidates[i])))
                {
                    return candidates[i];
                }
            }

            return null;
        }

        public string GetFirstDistinctStringProperty(int distinctCheckThreshold)
        {
            return GetFirstMatchingDistinctProperty(distinctCheckThreshold, (DataSourceSchemaPropertyType p) => { return p == DataSourceSchemaPropertyType.StringValue; }, IsStringPropertyDistinct);
        }

        public string GetFirstDistinctNumericProperty(int distinctCheckThreshold)
        {
            return GetFirstMatchingDistinctProperty(distinctCheckThreshold, IsNumericType, IsNumericPropertyDistinct);
        }

        /// <summary>
        /// The lambda captures the source that is current when this method is called. The same
        /// threshold also caps how many rows IsMonotonic examines.
        /// </summary>
        public string GetFirstDistinctMonotonicNumericProperty(int distinctCheckThreshold)
        {
            IDataSourceLocalDataProvider ds = Owner.GetCurrentDataSource();
            return GetFirstMatchingDistinctProperty(distinctCheckThreshold, IsNumericType, (string p, DataSourceSchemaPropertyType t) => { return IsNumericPropertyDistinct(p, t) && IsMonotonic(ds, p, distinctCheckThreshold); });
        }

        public string GetFirstDistinctDateTimeProperty(int distinctCheckThreshold)
        {
            return GetFirstMatchingDistinctProperty(distinctCheckThreshold, IsDateTimeType, IsDateTimePropertyDistinct);
        }

        /// <summary>
        /// When no distinct string property is found, including when the source is over the
        /// threshold, it falls back to the first string property of any kind.
        /// </summary>
        public string GetFirstStringPropertyPreferringDistinct(int distinctCheckThreshold)
        {
            string distinctStringProp = GetFirstDistinctStringProperty(distinctCheckThreshold);
            if (distinctStringProp != null)
            {
                return distinctStringProp;
            }

            string[] stringProps = GetAllStringProperties();
            if (stringProps.Length == 0)
            {
                return null;
            }
            return stringProps[0];
        }
        #region TITLE AND LABEL GENERATION
        public string GetTitleString(object specificItem, string[] specificProperties)
        {
            return GetTitleStringWithSeparator(specificItem, specificProperties, " - ");
        }

        /// <summary>
        /// Tries title sources in order and stops at the first that gives a non-null result. First
        /// come the valued SeriesTitle intents on specificProperties, then a property carrying a
        /// bare SeriesTitle intent, then the owner's parent title, and finally, only when an item
        /// is given, a string property named label or title.
        /// </summary>
        public string GetTitleStringWithSeparator(object specificItem, string[] specificProperties, string separator)
        {
            IDataSourceLocalDataProvider source = Owner.GetCurrentDataSource();
            string title = null;
            // Joins the SeriesTitle values of the given properties with the separator, skipping
            // blank values and any value equal to the one just before it. For example, "Sales",
            // "Sales", "East" gives "Sales - East". A property without a value at the start leaves
            // the title null, so the next value becomes the first.
            if (title == null && specificProperties != null)// if there are specific properties, we should use those
            {
                string prev = null;
                for (int i = 0; i < specificProperties.Length; i++)
                {
                    string current = GetPropertyIntentValue(DataSeriesIntent.SeriesTitle.ToString(), specificProperties[i]);
                    if (title == null)
                    {
                        title = current;
                        prev = current;
                    }
                    else if (current != null)
                    {
                        if (current.Trim().Length > 0 && current != prev)
                        {
                            title = title + separator + current;
                        }
                        prev = current;
                    }
                }
            }
            if (title == null) // now let's check for intents with no values
            {
                // Uses the first such property. ExtractTitle then replaces that name with a value
                // from the item or from the data.
                string[] properties = GetAllPropertiesWithValuelessIntent(DataSeriesIntent.SeriesTitle.ToString());
                if (properties != null && properties.Length != 0)
                {
                    title = properties[0];
                    title = ExtractTitle(specificItem, source, title);
                }
            }

            if (title == null && GetParentTitle() != null)
            {
                title = GetParentTitle();
            }
        
            
            // Names are compared ignoring case. If both label and title exist, whichever comes
            // later in schema order wins, because the loop keeps overwriting.
            if (title == null && specificItem != null) // LABEL and TITLE
            {
                string[] properties = GetAllStringProperties();
                foreach(string property in properties)
                {
                    if (property != null)
                    {
                        if (property.ToLower().Equals("label"))
                        {
                            title = property;
                        }
                        else if (property.ToLower().Equals("title"))
                        {
                            title = property;
                        }
                    }
                }
                if (title != null)
                {
                    title = ExtractTitle(specificItem, source, title);
                }
            }
            return title;
        }

        /// <summary>
        /// With an item, a null value keeps the property name as the title. Without an item, the
        /// first non-null value from the whole source is used, and if every value is null the
        /// property name is kept.
        /// </summary>
        private string ExtractTitle(object specificItem, IDataSourceLocalDataProvider provider, string titleString)
        {
            if (specificItem != null)
            {
                object info = provider.GetItemValue(specificItem, titleString);
                if (info != null)
                {
                    titleString = info.ToString();
                }
            }
            else
            {
                object nonNullValue = GetNonNullPropertyValue(titleString);
                if (nonNullValue != null)
                {
                    titleString = nonNullValue.ToString();
                }
            }

            return titleString;
        }

        #endregion

        /// <summary>
        /// Scans the rows in index order. Returns null when the source has no rows or every value
        /// is null.
        /// </summary>
        public object GetNonNullPropertyValue(string propertyName)
        {
            IDataSourceLocalDataProvider data = Owner.GetCurrentDataSource();
            for (int i = 0; i < data.ActualCount; i++)
            {
                object value = data.GetItemValue(data.GetItemAtIndex(i), propertyName);
                if (value != null)
                {
                    return value;
                }
            }
            return null;
        }

        #region IS DISTINCT HELPER METHODS
        /// <summary>
        /// Returns false at the first repeated value. Null is tracked as a value of its own, so two
        /// nulls count as a repeat. The comparison is ordinal and case-sensitive.
        /// </summary>
        private bool IsStringPropertyDistinct(string propertyName, DataSourceSchemaPropertyType type)
        {
            IDataSourceLocalDataProvider data = Owner.GetCurrentDataSource();
            HashSet<string> allPropValues = new HashSet<string>();
            for (int i = 0; i < data.ActualCount; i++)
            {
                var value = data.GetItemValue(data.GetItemAtIndex(i), propertyName);
                string strValue = (string)value;
                if (allPropValues.Contains(strValue))
                {
                    return false;
                }
                allPropValues.Add(strValue);
            }
            return true;
        }

        private bool IsDateTimePropertyDistinct(string propertyName, DataSourceSchemaPropertyType type)
        {
            IDataSourceLocalDataProvider data = Owner.GetCurrentDataSource();
            HashSet<DateTime> allPropValues = new HashSet<DateTime>();
            for (int i = 0; i < data.ActualCount; i++)
            {
                var value = data.GetItemValue(data.GetItemAtIndex(i), propertyName);
                DateTime dateTimeValue;
                // Null is mapped to DateTime.MinValue, so a null and a real MinValue collide.
                // Values typed as DateTimeOffset are compared by their UTC time.
                if (value == null)
                {
                    dateTimeValue = DateTime.MinValue;
                }
                else if (value is DateTimeOffset)
                {
                    dateTimeValue = ((DateTimeOffset)value).UtcDateTime;
                }
                else
                {
                    dateTimeValue = (DateTime)value;
                }
                if (allPropValues.Contains(dateTimeValue))
                {
                    return false;
                }
                allPropValues.Add(dateTimeValue);
            }
            return true;
        }

        private double CoerceToDouble(object value_)
        {
            return Convert.ToDouble(value_);
        }

        /// <summary>
        /// Integer kinds are compared as long and floating kinds as double. Any other kind, such as
        /// Decimal or Byte, returns false, so it is never chosen as distinct.
        /// </summary>
        private bool IsNumericPropertyDistinct(string propertyName, DataSourceSchemaPropertyType propertyType)
        {
            IDataSourceLocalDataProvider data = Owner.GetCurrentDataSource();
            if (propertyType == DataSourceSchemaPropertyType.ShortValue ||
                 propertyType == DataSourceSchemaPropertyType.IntValue ||
                 propertyType == DataSourceSchemaPropertyType.LongValue)
            {
                HashSet<long> allPropertyValues = new HashSet<long>();
                for (int i = 0; i < data.ActualCount; i++)
                {
                    var value = data.GetItemValue(data.GetItemAtIndex(i), propertyName);
                    long longValue;
                    if (value == null)
                    {
                        // Like the date-time case, a null and a real long.MinValue collide.
                        longValue = long.MinValue;
                    }
                    else
                    {
                        longValue = Convert.ToInt64(value);
                    }
                    if (allPropertyValues.Contains(longValue))
                    {
                        return false;
                    }
                    allPropertyValues.Add(longValue);
                }
                return true;
            }
            else if (propertyType == DataSourceSchemaPropertyType.SingleValue ||
                propertyType == DataSourceSchemaPropertyType.DoubleValue)
            {
                HashSet<double> allPropertyValues = new HashSet<double>();
                for (int i = 0; i < data.ActualCount; i++)
                {
                    var value = data.GetItemValue(data.GetItemAtIndex(i), propertyName);
                    double doubleValue;
                    if (value == null)
                    {
                        // Like the long case, two nulls collide, because the HashSet treats NaN as
                        // equal to NaN.
                        doubleValue = double.NaN;
                    }
                    else
                    {
                        doubleValue = CoerceToDouble(value);
                    }
                    if (allPropertyValues.Contains(doubleValue))
                    {
                        return false;
                    }
                    allPropertyValues.Add(doubleValue);
                }
                return true;
            }

            return false;
        }

        #endregion
    }

    /// <summary>
    /// Wraps one regular expression built from a pattern string that ResolvePattern accepts.
    /// </summary>
    internal class Matcher
    {
        protected System.Text.RegularExpressions.Regex _exp;

        /// <summary>
        /// ResolvePattern returns null for a plain name, and Regex rejects null with an exception.
        /// That is why the property setters check IsPattern first.
        /// </summary>
        public Matcher(string pattern)
        {
            string patternString = ResolvePattern(pattern);
            _exp = new System.Text.RegularExpressions.Regex(patternString);
        }

        /// <summary>
        /// The slash and Regex forms are not anchored, so "/abc/" matches any name that contains
        /// abc. Wildcard forms are anchored with ^ and $.
        /// </summary>
        public bool Match(string target)
        {
            return _exp.IsMatch(target);
        }

        public static bool IsPattern(string pattern)
        {
            return ResolvePattern(pattern) != null;
        }

        /// <summary>
        /// Three explicit forms pass their inner text through unchanged as a regular expression:
        /// /.../, Regex(...) and RegExp(...). Otherwise a string with *, # or ? becomes a wildcard:
        /// * matches any run of characters, # one or more digits, and ? one or more characters. For
        /// example, "Sales*" becomes "^Sales.*$" and "Item#.Price" becomes "^Item\d+\.Price$".
        /// Anything else returns null.
        /// </summary>
        public static string ResolvePattern(string pattern)
        {
            if (pattern == null)
            {
                return null;
            }
            if (pattern.StartsWith("/") && pattern.EndsWith("/"))
            {
                return pattern.Substring(1, pattern.Length - /* Starting "/" */
                    1 - /* Ending "/" */ 1);
            }
            if (pattern.StartsWith("Regex(") && pattern.EndsWith(")"))
            {
                return pattern.Substring(6, pattern.Length - /* Starting "Regex(" */
                    6 - /* Ending ")" */ 1);
            }
            if (pattern.StartsWith("RegExp(") && pattern.EndsWith(")"))
            {
                return pattern.Substring(7, pattern.Length - /* Starting "RegExp(" */
                    7 - /* Ending ")" */ 1);
            }
            if (pattern.Contains("*") || pattern.Contains("#") || pattern.Contains("?"))
            {
                // Dots are escaped before * and ? are replaced, so the dots those replacements add
                // stay as regex wildcards.
                pattern = pattern.Replace(".", "\\.");
                pattern = pattern.Replace("*", ".*");
                pattern = pattern.Replace("#", "\\d+");
                pattern = pattern.Replace("?", ".+");
                pattern = pattern.Replace("[", "\\[");
                pattern = pattern.Replace("]", "\\]");
                string oquery = "^" + pattern + "$";
                return oquery;
            }
            return null;
        }
    }
}
