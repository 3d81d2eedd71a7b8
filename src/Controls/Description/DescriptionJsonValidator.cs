/*
 * Checks a JSON description against module data loaded by FromJson: a list of type names and, for
 * each type, the modules that can contain it. Validate gathers every value found under a "type"
 * key anywhere in the description, plus the entries of its top-level "modules" array. It warns for
 * each type none of whose containing modules is listed, and for a PropertyEditor type when
 * withDescriptions is not a module. Warnings carry 1-based line and column ranges found by text
 * search in the raw JSON, and are returned as a JSON string, or null when there are none. ToJson
 * writes the loaded data back in the form FromJson reads.
 */
using System.Collections.Generic;
using Infragistics.Win.Description;
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public class DescriptionJsonValidator
    {
        private JsonDictionaryObject _schema;
        private TypeDescriptionContext _context;
        private List<string> _typeNames = new List<string>();
        private Dictionary<string, List<string>> _containingModules = new Dictionary<string, List<string>>();

        public DescriptionJsonValidator()
        {
        }

        /// <summary>
        /// Returns a fresh array copy of the type's modules, or null when FromJson loaded no entry
        /// for it.
        /// </summary>
        public string[] GetContainingModules(string type)
        {
            if (_containingModules.ContainsKey(type))
            {
                return _containingModules[type].ToArray();
            }

            return null;
        }

        public string Validate(string json)
        {
            JsonDictionaryParser p = new JsonDictionaryParser();
            // The cast expects the top level of the description to be a JSON object.
            JsonDictionaryObject dict = (JsonDictionaryObject)p.Parse(json);

            string[] allTypeProperties = this.GetAllTypeProperties(dict);
            string[] allModules = this.GetAllModules(dict);

            // Despite its name, this set holds module names and is used for quick membership tests
            // below.
            HashSet<string> finalTypeNames = new HashSet<string>();
            foreach (string module in allModules)
            {
                finalTypeNames.Add(module);
            }

            JsonDictionaryObject result = null;
            foreach (string type in allTypeProperties)
            {
                string[] allContainingModules = this.GetContainingModules(type);
                bool hasContainingModule = false;

                // A type with no entry in the map can never match, so it is always warned about,
                // with an empty list of suggestions.
                if (allContainingModules != null)
                {
                    foreach (string module in allContainingModules)
                    {
                        if (finalTypeNames.Contains(module))
                        {
                            hasContainingModule = true;
                        }
                    }
                }

                if (!hasContainingModule)
                {
                    var pos = json.IndexOf("\"" + type + "\"");
                    var tuple = this.GetLineAndColumn(json, pos);
                    var line = tuple.Item1;
                    var column = tuple.Item2;
                    // end is the column just past the closing quote: a name Foo found at column 10
                    // spans 5 characters with its quotes, giving 15.
                    var end = column + ("\"" + type + "\"").Length;
                    result = AddWarning(result, line, column, line, end, "Type " + type + " appears not to have a containing module, consider adding one of: " + string.Join(", ", allContainingModules ?? new string[0]));
                }
            }

            // This second pass adds PropertyEditor warnings after all the containing-module
            // warnings, which fixes their order in the output.
            foreach (string type in allTypeProperties)
            {
                if (type == "PropertyEditor")
                {
                    var pos = json.IndexOf("\"" + type + "\"");
                    var tuple = this.GetLineAndColumn(json, pos);
                    var line = tuple.Item1;
                    var column = tuple.Item2;
                    var end = column + ("\"" + type + "\"").Length;
                    if (!finalTypeNames.Contains("withDescriptions")) {
                        result = AddWarning(result, line, column, line, end, "Property editor is included, but withDescriptions is not in modules, did you forget it?");
                    }
                }
            }

            // A null result, not an empty warnings list, signals that nothing was found.
            if (result != null)
            {
                return result.ToJson();
            }

            return null;
        }

        private Tuple<int, int> GetLineAndColumn(string json, int pos)
        {
            // Splitting only on '\n' leaves any '\r' counted as the last character of its line.
            var lines = json.Split('\n');
            var index = 0;
            var column = 0;
            while (column <= pos && index < lines.Length)
            {
                var line = lines[index];
                // The newline sits at offset line.Length of the line, so an offset on the newline
                // itself reports on the current line and the next offset starts the next line.
                if (line.Length >= pos - column)
                {
                    return new Tuple<int, int>(index + 1, (pos - column) + 1);
                }
                column += line.Length + 1;
                index += 1;
            }

            return new Tuple<int, int>(index + 1, (pos - column) + 1);
        }

        private JsonDictionaryObject AddWarning(JsonDictionaryObject result, int line, int column, int endLine, int endColumn, string warning)
        {
            // The result object and its warnings array are created only on the first warning,
            // which lets Validate return null when none arise.
            if (result == null)
            {
                result = new JsonDictionaryObject();
                result["warnings"] = new JsonDictionaryArray();
            }

            JsonDictionaryArray warnings = (JsonDictionaryArray)result["warnings"];

            JsonDictionaryItem[] existing = warnings.Items;

            // Items is an array, so each warning rebuilds it as a copy of the existing items plus
            // the new one.
            List<JsonDictionaryItem> array = new List<JsonDictionaryItem>();
            if (existing != null)
            {
                for (var i = 0; i < existing.Length; i++)
                {
                    array.Add(existing[i]);
                }
            }

            JsonDictionaryObject newObj = new JsonDictionaryObject();
            // Positions are stored as JSON numbers, hence the double casts.
            newObj["line"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = (double)line };
            newObj["column"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = (double)column };
            newObj["endLine"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = (double)endLine };
            newObj["endColumn"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = (double)endColumn };
            newObj["message"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = warning };
            array.Add(newObj);

            warnings.Items = array.ToArray();
            return result;
        }

        private string[] GetAllModules(JsonDictionaryObject jsonObj)
        {
            List<string> modules = new List<string>();
            // A missing, non-array or empty "modules" entry yields no modules, and then every
            // found type gets a containing-module warning.
            if (jsonObj != null && jsonObj.ContainsKey("modules") && jsonObj["modules"] is JsonDictionaryArray)
            {
                JsonDictionaryArray mods = (JsonDictionaryArray)jsonObj["modules"];
                if (mods.Items != null)
                {
                    for (var i = 0; i < mods.Items.Length; i++)
                    {
                        // Each entry is read as a value. A module such as "a/b" contributes only
                        // its second segment "b", and "a/b/c" also yields "b".
                        var v = ((JsonDictionaryValue)mods.Items[i]).Value.ToString();
                        if (v.Contains("/"))
                        {
                            var split = v.Split('/');
                            modules.Add(split[1]);
                        } else {
                            modules.Add(v);
                        }
                    }
                }

            }
            return modules.ToArray();
        }

        private string[] GetAllTypeProperties(JsonDictionaryObject jsonObj)
        {
            // A set, so a type named in several places is checked and reported once.
            HashSet<string> propNames = new HashSet<string>();
            this.GetAllTypePropertiesHelper(propNames, null, jsonObj);

            List<string> array = new List<string>();
            foreach (string name in propNames)
            {
                array.Add(name);
            }

            return array.ToArray();
        }

        /// <summary>
        /// Walks the parsed tree depth-first, carrying the key under which curr was found. Array
        /// elements get keys like "type[0]", so strings inside a "type" array are not collected;
        /// only a value directly under a "type" key is.
        /// </summary>
        private void GetAllTypePropertiesHelper(HashSet<string> props, string parentKey, JsonDictionaryItem curr)
        {
            // if item is an object
            if (curr is JsonDictionaryObject) {
                JsonDictionaryObject cast = (JsonDictionaryObject)curr;
                string[] keys = cast.GetKeys();
                foreach (string key in keys)
                {
                    this.GetAllTypePropertiesHelper(props, key, cast[key]);
                }
            }

            // if the item is an array
            if (curr is JsonDictionaryArray) {
                JsonDictionaryArray cast = (JsonDictionaryArray)curr;
                if (cast.Items != null)
                {
                    for (var i = 0; i < cast.Items.Length; i++) {
                        this.GetAllTypePropertiesHelper(props, parentKey + "[" + i + "]", cast.Items[i]);
                    }
                }
            }

            // if the item is a value
            if (curr is JsonDictionaryValue) {
                // The value's ToString is taken, so a non-string value under "type" is collected
                // as its text.
                if (parentKey != null && parentKey == "type")
                {
                    props.Add(((JsonDictionaryValue)curr).Value.ToString());
                }
            }
        }

        public static DescriptionJsonValidator FromJson(string json)
        {
            DescriptionJsonValidator validator = new DescriptionJsonValidator();
            JsonDictionaryParser p = new JsonDictionaryParser();
            // A top level that is not an object gives an empty validator, whose empty map makes
            // Validate warn for every type.
            JsonDictionaryObject dict = p.Parse(json) as JsonDictionaryObject;
            if (dict != null)
            {
                if (dict.ContainsKey("types"))
                {
                    // The casts expect "types" to be an array of values and "containingModules" to
                    // be an object of arrays of values.
                    JsonDictionaryArray types = (JsonDictionaryArray)dict["types"];
                    if (types.Items != null)
                    {
                        for (var i = 0; i < types.Items.Length; i++)
                        {
                            validator._typeNames.Add(((JsonDictionaryValue)types.Items[i]).Value.ToString());
                        }
                    }
                }

                if (dict.ContainsKey("containingModules"))
                {
                    JsonDictionaryObject obj = (JsonDictionaryObject)dict["containingModules"];
                    string[] keys = obj.GetKeys();
                    foreach (string key in keys)
                    {
                        JsonDictionaryArray arr = (JsonDictionaryArray)obj[key];
                        // Each type's list is built fresh, keeping the modules in their JSON
                        // order.
                        validator._containingModules[key] = new List<string>();
                        for (var i = 0; i < arr.Items.Length; i++)
                        {
                            JsonDictionaryValue curr = (JsonDictionaryValue)arr.Items[i];
                            validator._containingModules[key].Add(curr.Value.ToString());
                        }
                    }
                }
            }

            return validator;
        }

        /// <summary>
        /// Writes both tables back in the shape FromJson reads, so the data survives a round trip
        /// with module lists in the same order.
        /// </summary>
        public string ToJson()
        {
            JsonDictionaryObject obj = new JsonDictionaryObject();

            JsonDictionaryArray types = new JsonDictionaryArray();
            List<JsonDictionaryItem> typesArray = new List<JsonDictionaryItem>();
            foreach (string type in this._typeNames)
            {
                typesArray.Add(new JsonDictionaryValue() { Value = type, Type = JsonDictionaryValueType.StringValue });
            }
            types.Items = typesArray.ToArray();
            obj["types"] = types;

            JsonDictionaryObject containingModules = new JsonDictionaryObject();
            foreach (string typeName in _containingModules.Keys)
            {
                List<JsonDictionaryItem> arr = new List<JsonDictionaryItem>();
                foreach (string item in _containingModules[typeName])
                {
                    arr.Add(new JsonDictionaryValue() { Value = item, Type = JsonDictionaryValueType.StringValue });
                }
                containingModules[typeName] = new JsonDictionaryArray() { Items = arr.ToArray() };
            }
            obj["containingModules"] = containingModules;

            return obj.ToJson();
        }
    }
}
