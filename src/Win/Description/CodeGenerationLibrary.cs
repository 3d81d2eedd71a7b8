/*
 * Holds a library of named code-generation items that is loaded from and saved to JSON through the
 * JsonDictionary types. A library keeps its items both in load order, for writing back, and by
 * name, for lookup. Each item keeps its contents per platform in load order, and each content may
 * carry per-platform configurations. Lookups for a target platform walk the content list and
 * return the first entry whose declared platform matches under ItemPlatformMatches, so list order
 * decides overlaps. Unknown enum text falls back to defaults, but values are cast directly, so a
 * JSON value of the wrong kind throws.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide, DontObfuscate]
    public class CodeGenerationLibrary
    {
        /// <summary>
        /// Insertion order is kept here so ToJson writes items back in the order they were loaded.
        /// </summary>
        private List<CodeGenerationLibraryItem> _items = new List<CodeGenerationLibraryItem>();
        /// <summary>
        /// Name index used by HasItem, GetKeys and GetItem, filled alongside _items.
        /// </summary>
        private Dictionary<string, CodeGenerationLibraryItem> _itemsByName = new Dictionary<string, CodeGenerationLibraryItem>();

        /// <summary>
        /// Returns an empty library when the root is not an object, or when items is missing or not
        /// an array. Items go in with Dictionary.Add, so two items with the same name throw
        /// ArgumentException, and an item without a name throws ArgumentNullException.
        /// </summary>
        public static CodeGenerationLibrary FromJson(string json)
        {
            JsonDictionaryParser parser = new JsonDictionaryParser();
            var dict = parser.Parse(json);

            CodeGenerationLibrary library = new CodeGenerationLibrary();

            if (dict is JsonDictionaryObject)
            {
                var dictObj = (JsonDictionaryObject)dict;
                if (dictObj.ContainsKey("items"))
                {
                    var items = dictObj["items"] as JsonDictionaryArray;
                    if (items != null)
                    {
                        foreach (var o in items.Items)
                        {
                            var item = CodeGenerationLibraryItem.FromJson(o);
                            library._items.Add(item);
                            library._itemsByName.Add(item.Name, item);

                        }
                    }
                }

            }

            return library;
        }

        /// <summary>
        /// Writes {"items": [...]} with each item serialized in list order.
        /// </summary>
        public string ToJson()
        {
            var dictObj = new JsonDictionaryObject();
            var items = new JsonDictionaryArray();
            dictObj["items"] = items;
            var jsonItems = new List<JsonDictionaryItem>();

            foreach (CodeGenerationLibraryItem item in _items)
            {
                var jsonItem = item.ToJson();
                jsonItems.Add(jsonItem);
            }

            items.Items = jsonItems.ToArray();

            return dictObj.ToJson();


        }

        /// <summary>
        /// Exact, case-sensitive name match; a null name throws, as Dictionary.ContainsKey does.
        /// </summary>
        public bool HasItem(string name)
        {
            return _itemsByName.ContainsKey(name);
        }

        /// <summary>
        /// Returns a new array, so callers cannot change the index; the order is the dictionary's
        /// enumeration order.
        /// </summary>
        public string[] GetKeys()
        {
            List<string> keys = new List<string>();
            foreach (string key in _itemsByName.Keys)
            {
                keys.Add(key);
            }
            return keys.ToArray();
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name, which is why the emitter checks HasItem
        /// first.
        /// </summary>
        public CodeGenerationLibraryItem GetItem(string name)
        {
            return _itemsByName[name];
        }

        
    }

    /// <summary>
    /// A named library entry with one content per declared platform; Type is parsed
    /// case-insensitively and falls back to Unknown.
    /// </summary>
    [DontHide, DontObfuscate]
    public class CodeGenerationLibraryItem
    {
        /// <summary>
        /// Keyed by declared platform. FromJson uses Add, so two contents with the same platform
        /// throw, whereas AddPlatformContent overwrites the key but still appends to _content.
        /// </summary>
        private Dictionary<CodeGenerationLibraryItemPlatform, CodeGenerationLibraryItemContent> _contentByPlatform = new Dictionary<CodeGenerationLibraryItemPlatform, CodeGenerationLibraryItemContent>();

        /// <summary>
        /// Ordered content list that every platform lookup walks.
        /// </summary>
        private List<CodeGenerationLibraryItemContent> _content = new List<CodeGenerationLibraryItemContent>();

        public string Name { get; set; }
        public CodeGenerationLibraryItemType Type { get; set; }

        public CodeGenerationLibraryItemContent GetContentForPlatformString(string platform)
        {
            // Case-insensitive; a name that is not a CodeGenerationTargetPlatforms member makes
            // Enum.Parse throw ArgumentException.
            CodeGenerationTargetPlatforms plat = (CodeGenerationTargetPlatforms)Enum.Parse(typeof(CodeGenerationTargetPlatforms), platform, true);
            return GetContentForPlatform(plat);
        }

        public CodeGenerationLibraryItemContentConfiguration GetConfigForPlatformString(string platform)
        {
            CodeGenerationTargetPlatforms plat = (CodeGenerationTargetPlatforms)Enum.Parse(typeof(CodeGenerationTargetPlatforms), platform, true);
            return GetConfigForPlatform(plat);
        }

        /// <summary>
        /// Returns the first match in insertion order, not the most specific one. For example, with
        /// contents [All, Blazor] a Blazor request returns the All entry, because All matches
        /// everything and comes first. Returns null when nothing matches.
        /// </summary>
        public CodeGenerationLibraryItemContent GetContentForPlatform(CodeGenerationTargetPlatforms platform)
        {
            foreach (var content in _content)
            {
                if (this.PlatformMatches(content, platform))
                {
                    return content;
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the platform's content, then the first of its configs whose own platform matches
        /// the same target. Returns null when there is no content, no configs, or no matching
        /// config.
        /// </summary>
        public CodeGenerationLibraryItemContentConfiguration GetConfigForPlatform(CodeGenerationTargetPlatforms platform)
        {
            var content = GetContentForPlatform(platform);
            if (content == null)
            {
                return null;
            }

            if (content.Configs != null)
            {
                foreach(var con in content.Configs)
                {
                    if (this.ConfigPlatformMatches(con, platform))
                    {
                        return con;
                    }
                }
            }

            return null;
        }

        private bool ConfigPlatformMatches(CodeGenerationLibraryItemContentConfiguration config, CodeGenerationTargetPlatforms platform)
        {
            return this.ItemPlatformMatches(config.Platform, platform);
        }


        private bool PlatformMatches(CodeGenerationLibraryItemContent content, CodeGenerationTargetPlatforms platform)
        {
            return this.ItemPlatformMatches(content.Platform, platform);
        }

        /// <summary>
        /// All and XPlat match every target, while JQuery and Unknown match none. AllWeb includes
        /// Blazor but Web does not, DotNet covers WPF, WindowsForms and Blazor, and Desktop and Win
        /// both accept the Unknown target as well as WindowsForms. Any value not listed falls
        /// through to false.
        /// </summary>
        private bool ItemPlatformMatches(CodeGenerationLibraryItemPlatform targetPlatform, CodeGenerationTargetPlatforms platform)
        {
            switch (targetPlatform)
            {
                case CodeGenerationLibraryItemPlatform.All:
                    return true;
                case CodeGenerationLibraryItemPlatform.AllWeb:
                    return platform == CodeGenerationTargetPlatforms.Angular 
                        || platform == CodeGenerationTargetPlatforms.React 
                        || platform == CodeGenerationTargetPlatforms.WebComponents
                        || platform == CodeGenerationTargetPlatforms.Blazor;
                case CodeGenerationLibraryItemPlatform.Angular:
                    return platform == CodeGenerationTargetPlatforms.Angular;
                case CodeGenerationLibraryItemPlatform.Desktop:
                    return platform == CodeGenerationTargetPlatforms.Unknown || platform == CodeGenerationTargetPlatforms.WindowsForms;
                case CodeGenerationLibraryItemPlatform.DotNet:
                    return platform == CodeGenerationTargetPlatforms.WPF 
                        || platform == CodeGenerationTargetPlatforms.WindowsForms 
                        || platform == CodeGenerationTargetPlatforms.Blazor;
                case CodeGenerationLibraryItemPlatform.JQuery:
                    return false;
                case CodeGenerationLibraryItemPlatform.React:
                    return platform == CodeGenerationTargetPlatforms.React;
                case CodeGenerationLibraryItemPlatform.Unknown:
                    return false;
                case CodeGenerationLibraryItemPlatform.Web:
                    return platform == CodeGenerationTargetPlatforms.Angular 
                        || platform == CodeGenerationTargetPlatforms.React 
                        || platform == CodeGenerationTargetPlatforms.WebComponents;
                case CodeGenerationLibraryItemPlatform.WebComponents:
                    return platform == CodeGenerationTargetPlatforms.WebComponents;
                case CodeGenerationLibraryItemPlatform.Win:
                    return platform == CodeGenerationTargetPlatforms.Unknown || platform == CodeGenerationTargetPlatforms.WindowsForms;
                case CodeGenerationLibraryItemPlatform.WindowsForms:
                    return platform == CodeGenerationTargetPlatforms.WindowsForms;
                case CodeGenerationLibraryItemPlatform.WPF:
                    return platform == CodeGenerationTargetPlatforms.WPF;
                case CodeGenerationLibraryItemPlatform.Blazor:
                    return platform == CodeGenerationTargetPlatforms.Blazor;
                case CodeGenerationLibraryItemPlatform.XPlat:
                    return true;


            }

            return false;
        }

        /// <summary>
        /// A null content is ignored. Otherwise the content's Platform is overwritten with the
        /// given platform, so the list and the key always agree.
        /// </summary>
        public void AddPlatformContent(CodeGenerationLibraryItemPlatform platform, CodeGenerationLibraryItemContent content)
        {
            if (content == null)
            {
                return;
            }

            _contentByPlatform[platform] = content;
            content.Platform = platform;
            _content.Add(content);
        }

        /// <summary>
        /// Null in gives null out, which AddPlatformContent then ignores.
        /// </summary>
        private CodeGenerationLibraryItemContent BasicContent(string content)
        {
            if(content == null)
            {
                return null;
            }

            return new CodeGenerationLibraryItemContent()
            {
                Content = content
            };
        }

        /// <summary>
        /// Same as BasicContent but marks the content as JSON; null in gives null out.
        /// </summary>
        private CodeGenerationLibraryItemContent JsonContent(string content)
        {
            if (content == null)
            {
                return null;
            }

            return new CodeGenerationLibraryItemContent()
            {
                Content = content,
                IsJson = true
            };
        }

        /// <summary>
        /// Missing keys leave defaults: a missing name stays null and a missing type keeps the
        /// default Type. Each value is cast to JsonDictionaryValue, so a nested object under name
        /// or type throws.
        /// </summary>
        internal static CodeGenerationLibraryItem FromJson(JsonDictionaryItem item)
        {
            CodeGenerationLibraryItem result = new CodeGenerationLibraryItem();

            if (item is JsonDictionaryObject)
            {
                var dict = (JsonDictionaryObject)item;
                if (dict.ContainsKey("name"))
                {
                    result.Name = ((JsonDictionaryValue)dict["name"]).Value.ToString();
                }
                if (dict.ContainsKey("type"))
                {
                    var strType = ((JsonDictionaryValue)dict["type"]).Value.ToString();
                    CodeGenerationLibraryItemType ty = CodeGenerationLibraryItemType.Unknown;
                    // TryParse sets ty to the enum's zero value (Data) when it fails, so Unknown is
                    // set again after it.
                    if (!Enum.TryParse<CodeGenerationLibraryItemType>(strType, true, out ty))
                    {
                        ty = CodeGenerationLibraryItemType.Unknown;
                    }
                    result.Type = ty;
                }

                // Content is read only when it is an array; entries are added in JSON order, which
                // sets the lookup priority.
                if (dict.ContainsKey("content"))
                {
                    var content = dict["content"];
                    if (content is JsonDictionaryArray)
                    {
                        var arrContent = (JsonDictionaryArray)(content);
                        if (arrContent.Items != null && arrContent.Items.Length > 0)
                        {
                            for(var i = 0; i < arrContent.Items.Length; i++)
                            {
                                var itm = arrContent.Items[i];
                                var con = CodeGenerationLibraryItemContent.FromJson(itm);
                                result._content.Add(con);
                                result._contentByPlatform.Add(con.Platform, con);
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Writes name, content and type. Type goes through ToString, so FromJson's
        /// case-insensitive parse reads it back.
        /// </summary>
        internal JsonDictionaryItem ToJson()
        {
            JsonDictionaryObject dictObj = new JsonDictionaryObject();
            dictObj["name"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = Name };

            var content = new JsonDictionaryArray();
            dictObj["content"] = content;
            dictObj["type"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = Type.ToString() };

            var jsonItems = new List<JsonDictionaryItem>();

            foreach (var item in _content)
            {
                var jsonItem = item.ToJson();
                jsonItems.Add(jsonItem);
            }

            content.Items = jsonItems.ToArray();

            return dictObj;
        }



    }

    /// <summary>
    /// Where an item's content goes for one platform; it defaults to XPlat and Code when the keys
    /// are absent.
    /// </summary>
    [DontHide, DontObfuscate]
    public class CodeGenerationLibraryItemContentConfiguration
    {
        public CodeGenerationLibraryItemPlatform Platform { get; set; }

        public CodeGenerationLibraryItemContentLocation Location { get; set; }

        /// <summary>
        /// Returns null for a non-object entry, leaving a null slot in the owning content's Configs
        /// array.
        /// </summary>
        internal static CodeGenerationLibraryItemContentConfiguration FromJson(JsonDictionaryItem item)
        {
            JsonDictionaryObject obj = item as JsonDictionaryObject;
            if (obj == null)
            {
                return null;
            }

            CodeGenerationLibraryItemContentConfiguration result = new CodeGenerationLibraryItemContentConfiguration();
            result.Platform = CodeGenerationLibraryItemPlatform.XPlat;

            if (obj.ContainsKey("platform"))
            {
                var platform = (JsonDictionaryValue)obj["platform"];
                result.Platform = CodeGenerationLibraryItemContent.ParsePlatform(platform);
            }

            result.Location = CodeGenerationLibraryItemContentLocation.Code;
            if (obj.ContainsKey("location"))
            {
                var location = (JsonDictionaryValue)obj["location"];
                result.Location = ParseLocation(location);
            }

            return result;
        }

        /// <summary>
        /// Case-insensitive; unrecognized text falls back to Code, and a value that is not a string
        /// throws on the cast.
        /// </summary>
        internal static CodeGenerationLibraryItemContentLocation ParseLocation(JsonDictionaryValue plat)
        {
            CodeGenerationLibraryItemContentLocation location;
            if (Enum.TryParse<CodeGenerationLibraryItemContentLocation>((string)plat.Value, true, out location))
            {
                return location;
            }

            return CodeGenerationLibraryItemContentLocation.Code;
        }

        /// <summary>
        /// Writes both enums by name, in the form ParsePlatform and ParseLocation accept.
        /// </summary>
        internal JsonDictionaryItem ToJson()
        {
            var obj = new JsonDictionaryObject();
            obj["platform"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = this.Platform.ToString() };
            obj["location"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = this.Location.ToString() };
            return obj;
        }

		
    }

    /// <summary>
    /// One platform's text for a library item, with flags for JSON text, async use and JavaScript
    /// content; the Blazor emitter reads IsJSContent to choose a Script property.
    /// </summary>
    [DontHide, DontObfuscate]
    public class CodeGenerationLibraryItemContent
    {
        public CodeGenerationLibraryItemPlatform Platform { get; set; }
        public string Content { get; set; }

        public bool IsJson { get; set; }

        public bool IsAsync { get; set; }

        public bool IsJSContent { get; set; }

        public CodeGenerationLibraryItemContentConfiguration[] Configs { get; set; }

        /// <summary>
        /// Each present key is cast to its expected kind, so a flag that is not a boolean or
        /// content that is not a string throws. Missing keys keep their defaults.
        /// </summary>
        internal static CodeGenerationLibraryItemContent FromJson(JsonDictionaryItem item)
        {
            CodeGenerationLibraryItemContent result = new CodeGenerationLibraryItemContent();

            if (item is JsonDictionaryObject)
            {
                var dict = (JsonDictionaryObject)item;
                if (dict.ContainsKey("platform"))
                {
                    var platform = (JsonDictionaryValue)dict["platform"];
                    result.Platform = ParsePlatform(platform);
                    
                }
                if (dict.ContainsKey("content"))
                {
                    var content = (JsonDictionaryValue)dict["content"];
                    result.Content = (string)content.Value;
                }
                if (dict.ContainsKey("isJson"))
                {
                    var booleanVal = (JsonDictionaryValue)dict["isJson"];
                    result.IsJson = (bool)booleanVal.Value;
                }
                if (dict.ContainsKey("isJSContent"))
                {
                    var booleanVal = (JsonDictionaryValue)dict["isJSContent"];
                    result.IsJSContent = (bool)booleanVal.Value;
                }
                if (dict.ContainsKey("isAsync"))
                {
                    var booleanVal = (JsonDictionaryValue)dict["isAsync"];
                    result.IsAsync = (bool)booleanVal.Value;
                }
                if (dict.ContainsKey("configs"))
                {
                    var cfgsVal = (JsonDictionaryArray)dict["configs"];
                    // Configs is assigned only for a non-empty array; null entries or entries that
                    // are not objects leave null slots at their positions.
                    if (cfgsVal != null && cfgsVal.Items != null && cfgsVal.Items.Length > 0)
                    {
                        var configs = new CodeGenerationLibraryItemContentConfiguration[cfgsVal.Items.Length];
                        for (var i = 0; i < cfgsVal.Items.Length; i++)
                        {
                            var cfgObj = cfgsVal.Items[i];
                            if (cfgObj != null)
                            {
                                var cfgs = CodeGenerationLibraryItemContentConfiguration.FromJson(cfgObj);
                                configs[i] = cfgs;
                            }
                        }

                        result.Configs = configs;
                    }
                }
                
            }

            return result;
        }

        /// <summary>
        /// The three flags are always written. Configs is written only when non-empty, so an empty
        /// Configs array reads back as null.
        /// </summary>
        internal JsonDictionaryItem ToJson()
        {
            var dictObj = new JsonDictionaryObject();
            dictObj["platform"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = this.Platform.ToString() };
            dictObj["content"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = this.Content };
            dictObj["isJson"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.BooleanValue, Value = this.IsJson };
            dictObj["isJSContent"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.BooleanValue, Value = this.IsJSContent };
            dictObj["isAsync"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.BooleanValue, Value = this.IsAsync };

            if (this.Configs != null && this.Configs.Length > 0)
            {
                dictObj["configs"] = new JsonDictionaryArray();
                var cfgs = new JsonDictionaryItem[this.Configs.Length];
                for (var i = 0; i < this.Configs.Length; i++)
                {
                    var cfg = this.Configs[i];
                    var obj = cfg.ToJson();
                    cfgs[i] = obj;
                }
                ((JsonDictionaryArray)dictObj["configs"]).Items = cfgs;
            }

            return dictObj;
        }

        /// <summary>
        /// Case-insensitive; unrecognized text gives Unknown, which ItemPlatformMatches never
        /// matches, so such content is never found by a platform lookup.
        /// </summary>
        internal static CodeGenerationLibraryItemPlatform ParsePlatform(JsonDictionaryValue plat)
        {
            CodeGenerationLibraryItemPlatform platform;
            if (Enum.TryParse<CodeGenerationLibraryItemPlatform>((string)plat.Value, true, out platform))
            {
                return platform;
            }

            return CodeGenerationLibraryItemPlatform.Unknown;
        }
    }
}
