/*
 * Holds one context's registry of description types: raw property metadata dictionaries keyed by
 * type name, factory delegates for new description objects, and the set of metadata dictionaries
 * already seen. Queries such as GetMetadata, GetEnumNames or HasNameBinding read a type's raw
 * string entry on first use, parse it, and cache the result in the same store. The cache key has
 * the form Type@@Property or Type@@Property@suffix, and null is cached when the entry is absent so
 * later calls skip the lookup. Creation, type lookup and value setting are passed to the adapter
 * with this context, and property names are cased for the context's platform.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;
    /// <summary>
    /// This lets us load metadata and a way to construct new descriptions for any list of types - not just the component types.
    /// </summary>
    public class TypeDescriptionContext
    {
        private IComponentRendererAdapter _adapter;
        /// <summary>
        /// Chosen at construction; it decides property-name casing in SetDescriptionProperty.
        /// </summary>
        private TypeDescriptionPlatform _platform;
        /// <summary>
        /// Values under a plain type name are the Dictionary&lt;string,string&gt; given to
        /// Register. Keys containing @@ hold cached results: a TypeDescriptionMetadata, a string[]
        /// from a ';' split, a string, or null. The cast in each reader relies on which suffix the
        /// key carries.
        /// </summary>
        private Dictionary<string, Object> _metadataStore = new Dictionary<string, Object>();
        private Dictionary<string, Func<object>> _constructorStore = new Dictionary<string, Func<object>>();
        /// <summary>
        /// Dictionaries are compared by reference here, so the same dictionary instance counts as
        /// seen while an equal copy does not.
        /// </summary>
        private HashSet<Dictionary<string, string>> _seenMetadata = new HashSet<Dictionary<string, string>>();

        internal TypeDescriptionContext(IComponentRendererAdapter adapter, TypeDescriptionPlatform platform)
        {
            this._adapter = adapter;
            this._platform = platform;
        }

        internal void MarkSeen(Dictionary<string, string> metadata)
        {
            if (!this._seenMetadata.Contains(metadata))
            {
                this._seenMetadata.Add(metadata);
            }
        }
        internal bool HasMetadata(Dictionary<string, string> metadata)
        {
            return this._seenMetadata.Contains(metadata);
        }
        internal void Register(string typeName, Dictionary<string, string> metadata)
        {
            // HashSet.Add ignores a dictionary already marked by MarkSeen. A repeated type name
            // replaces the earlier dictionary, but the @@ entries cached from the earlier one stay
            // in the store.
            this._seenMetadata.Add(metadata);
            this._metadataStore[typeName] = metadata;
        }
        internal void RegisterDescriptionConstructor(string typeName, Func<object> construct)
        {
            this._constructorStore[typeName] = construct;
        }
        /// <summary>
        /// Upper-cases only the first character, so singleExpand becomes SingleExpand; null passes
        /// through as null.
        /// </summary>
        internal static string ToPascal(string key_)
        {
            if (key_ == null) { return null; }
            return key_.Substring(0, 1).ToUpper() + key_.Substring(1);
        }
        internal static string ToCamel(string key_)
        {
            if (key_ == null) { return null; }
            return key_.Substring(0, 1).ToLower() + key_.Substring(1);
        }
        /// <summary>
        /// Cache keys contain @@, so skipping them leaves only the type names given to Register; a
        /// type name that itself contained @@ would be skipped too.
        /// </summary>
        internal string[] GetAllKeys()
        {
            var newList = new List<string>();
            foreach (string key in this._metadataStore.Keys)
            {
                if (key.Contains("@@"))
                {
                    continue;
                }
                newList.Add(key);
            }
            return newList.ToArray();
        }
        /// <summary>
        /// Returns every key of the raw dictionary, including entries such as __tagNameWC or
        /// Shape@names, not only real property names; returns null for an unregistered type.
        /// </summary>
        internal string[] GetAllProperties(string typeName)
        {
            if (this._metadataStore.ContainsKey(typeName))
            {
                return new List<string>(((Dictionary<string, string>)this._metadataStore[typeName]).Keys).ToArray();
            }
            return null;
        }
        [DontObfuscate]
        internal TypeDescriptionMetadata GetMetadata(string typeName, string propertyName)
        {
            // A cached entry short-circuits all parsing, including a cached null for a property
            // the type does not list.
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName))
            {
                return (TypeDescriptionMetadata)this._metadataStore[typeName + "@@" + propertyName];
            }
            else
            {
                // An unregistered type returns null without caching anything, so registering it
                // later still takes effect here.
                if (this._metadataStore.ContainsKey(typeName))
                {
                    var md = new TypeDescriptionMetadata();
                    md.OwningContext = this;
                    md.OwningType = typeName;
                    md.PropertyName = propertyName;
                    var typeMetadata = (Dictionary<string, string>)this._metadataStore[typeName];
                    // Caching null here makes later calls for the same missing property return
                    // null from the first branch without reading the raw dictionary.
                    if (!typeMetadata.ContainsKey(propertyName))
                    {
                        this._metadataStore[typeName + "@@" + propertyName] = null;
                        return null;
                    }

                    var propMeta = typeMetadata[propertyName];
                    var knownType = "Unknown";
                    string specificType = null;
                    string specificExternalType = null;
                    string collectionElementType = null;
                    // An optional platform-mapping prefix ends at ')'. For (w:Foo,a:bar)String the
                    // split gives "(w:Foo,a:bar" and "String": the first becomes WPF→Foo and
                    // Angular→bar, and the second is the type part parsed below.
                    var wcparts = propMeta.Split(new char[] { ')' });
                    if (wcparts.Length > 1)
                    {
                        // Only the opening parenthesis remains after the split, so removing it
                        // leaves the comma-separated code:name list.
                        var man = wcparts[0];
                        propMeta = wcparts[1];
                        man = man.Replace("(", "");
                        var partsMan = man.Split(new char[] { ',' });
                        foreach (var partMan in partsMan)
                        {
                            // Each mapping is code:name. A name of the form name/transform is
                            // split again by AddMapping into a platform name and a transform name.
                            var paths = partMan.Split(new char[] { ':' });
                            var platD = paths[0];
                            var pat = paths[1];
                            switch (platD)
                            {
                                // web expands to the four web platforms, and xam to the Xamarin
                                // platforms plus UWP and WinUI.
                                case "web":
                                    md.AddMapping(TypeDescriptionPlatform.Angular, pat);
                                    md.AddMapping(TypeDescriptionPlatform.React, pat);
                                    md.AddMapping(TypeDescriptionPlatform.WebComponents, pat);
                                    md.AddMapping(TypeDescriptionPlatform.JQuery, pat);
                                    break;
                                case "xam":
                                    md.AddMapping(TypeDescriptionPlatform.XamarinAndroid, pat);
                                    md.AddMapping(TypeDescriptionPlatform.XamariniOS, pat);
                                    md.AddMapping(TypeDescriptionPlatform.XamarinForms, pat);
                                    md.AddMapping(TypeDescriptionPlatform.UWP, pat);
                                    md.AddMapping(TypeDescriptionPlatform.WinUI, pat);
                                    break;
                                default:
                                    // A code not listed below keeps this Angular default, so its
                                    // name is mapped for Angular.
                                    var plat = TypeDescriptionPlatform.Angular;
                                    switch (platD)
                                    {
                                        case "w": plat = TypeDescriptionPlatform.WPF; break;
                                        case "a": plat = TypeDescriptionPlatform.Angular; break;
                                        case "r": plat = TypeDescriptionPlatform.React; break;
                                        case "j": plat = TypeDescriptionPlatform.JQuery; break;
                                        case "wc": plat = TypeDescriptionPlatform.WebComponents; break;
                                        case "xf": plat = TypeDescriptionPlatform.XamarinForms; break;
                                        case "xa": plat = TypeDescriptionPlatform.XamarinAndroid; break;
                                        case "xi": plat = TypeDescriptionPlatform.XamariniOS; break;
                                        case "wf": plat = TypeDescriptionPlatform.WindowsForms; break;
                                        case "uwp": plat = TypeDescriptionPlatform.UWP; break;
                                        case "winui": plat = TypeDescriptionPlatform.WinUI; break;
                                    }
                                    md.AddMapping(plat, pat);
                                    break;
                            }
                        }
                    }
                    // The remainder is Known:External:Specific:Element. For
                    // ExportedType:string:AvatarShape this yields known type ExportedType,
                    // external type string, specific type AvatarShape and no element type.
                    var parts = propMeta.Split(new char[] { ':' });
                    if (parts.Length >= 4)
                    {
                        collectionElementType = parts[3];
                    }
                    if (parts.Length >= 3)
                    {
                        specificType = parts[2];
                    }
                    if (parts.Length >= 2)
                    {
                        specificExternalType = parts[1];
                    }
                    if (parts.Length >= 1)
                    {
                        knownType = parts[0];
                    }
                    // A leading * marks the property MustBeFirst and is stripped before parsing,
                    // so *String parses as String.
                    if (knownType.StartsWith("*"))
                    {
                        md.MustBeFirst = true;
                        knownType = knownType.Substring(1);
                    }
                    // Enum.Parse ignores case and throws ArgumentException for a name not defined
                    // in TypeDescriptionWellKnownType.
                    md.KnownType = (TypeDescriptionWellKnownType)Enum.Parse(typeof(TypeDescriptionWellKnownType), knownType, true);
                    md.SpecificExternalType = specificExternalType;
                    md.SpecificType = specificType;

                    // The fourth field doubles as an event flag: EventRef with element type
                    // customEvent sets IsCustomEvent, and the field is still kept as
                    // CollectionElementType.
                    if (md.KnownType == TypeDescriptionWellKnownType.EventRef && collectionElementType == "customEvent")
                    {
                        md.IsCustomEvent = true;
                    }
                    md.CollectionElementType = collectionElementType;

                    // Cached so each type and property is parsed once per context.
                    this._metadataStore[typeName + "@@" + propertyName] = md;
                    return md;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the type - the only reason we have a method here 
        /// is to let external code construct descriptions to
        /// write output for a specific context.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public Type GetDescriptionObjectType(string type)
        {
            return this._adapter.GetDescriptionObjectType(type, this);
        }

        /// <summary>
        /// Runs the registered factory on every call, giving a new object each time; returns null
        /// for an unregistered type.
        /// </summary>
        internal object CreateDescriptionForType(string type)
        {
            if (this._constructorStore.ContainsKey(type))
            {
                return this._constructorStore[type]();
            }
            return null;
        }
        /// <summary>
        /// Platforms for which ShouldCamelize is true get the first letter lowered, so SingleExpand
        /// becomes singleExpand. All other platforms get it raised before the adapter sets the
        /// value.
        /// </summary>
        internal void SetDescriptionProperty(Description desc, string key, TypeDescriptionMetadata propertyMetaData, Object value)
        {
            if (TypeDescriptionMetadata.ShouldCamelize(this._platform))
            {
                key = ToCamel(key);
            }
            else
            {
                key = ToPascal(key);
            }
            this._adapter.SetPropertyValue(desc, key, propertyMetaData, value, null, null);
        }
        /// <summary>
        /// Always Pascal-cases the key, whatever the platform.
        /// </summary>
        internal void SetDescriptionPropertyPascal(Description desc, string key, TypeDescriptionMetadata propertyMetaData, Object value)
        {
            key = ToPascal(key);
            this._adapter.SetPropertyValue(desc, key, propertyMetaData, value, null, null);
        }

        internal object CreateColorCollection(object[] colors)
        {
            return this._adapter.CreateColorCollection(colors);
        }
        internal object CreateBrushCollection(object[] brushes)
        {
            return this._adapter.CreateBrushCollection(brushes);
        }

        internal object CreateDoubleCollection(object[] brushes)
        {
            return this._adapter.CreateDoubleCollection(brushes);
        }

        internal object CreateObject(string type, Object container)
        {
            return this._adapter.CreateObject(type, container, this);
        }

        internal object CoerceToEnum(string type, string newValue, TypeDescriptionMetadata metadata, Boolean allowIntCoerce)
        {
            if (metadata != null && this.HasEnumValues(metadata.OwningType, metadata.PropertyName) && allowIntCoerce)
            {

                var names = this.GetEnumNames(metadata.OwningType, metadata.PropertyName);
                var vals = this.GetEnumValues(metadata.OwningType, metadata.PropertyName);
                if (names != null && vals != null) {
                    for (var i = 0; i < names.Length; i++)
                    {
                        if (names[i].ToLower() == newValue.ToLower())
                        {
                            var intVal = 0;
                            if (int.TryParse(vals[i], out intVal))
                            {
                                return intVal;
                            }
                        }
                    }
                }
            }
            return this._adapter.CoerceToEnum(type, this, newValue);
        }

        internal string[] GetEnumNames(string typeName, string propertyName)
        {
            // Entries ending in @names hold ';'-separated names, split and cached as string[];
            // Large;Small;Medium gives three names.
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@names"))
            {
                return (string[])this._metadataStore[typeName + "@@" + propertyName + "@names"];
            }
            if (this._metadataStore.ContainsKey(typeName))
            {
                var typeMetadata = (Dictionary<string, string>)this._metadataStore[typeName];
                if (!typeMetadata.ContainsKey(propertyName + "@names"))
                {
                    this._metadataStore[typeName + "@@" + propertyName + "@names"] = null;
                    return null;
                }

                var propMeta = typeMetadata[propertyName + "@names"].Split(new char[] { ';' });
                this._metadataStore[typeName + "@@" + propertyName + "@names"] = propMeta;
                return propMeta;
            }
            return null;
        }

        /// <summary>
        /// Shares its cache key with GetEnumValues. A present entry is cached as a split array and
        /// reports true; an absent one is cached as null and reports false.
        /// </summary>
        internal Boolean HasEnumValues(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@constantValues"))
            {
                return (this._metadataStore[typeName + "@@" + propertyName + "@constantValues"] != null);
            }
            if (this._metadataStore.ContainsKey(typeName))
            {
                var typeMetadata = (Dictionary<string, string>)this._metadataStore[typeName];
                if (!typeMetadata.ContainsKey(propertyName + "@constantValues"))
                {
                    this._metadataStore[typeName + "@@" + propertyName + "@constantValues"] = null;
                    return false;
                }

                var propMeta = typeMetadata[propertyName + "@constantValues"].Split(new char[] { ';' });
                this._metadataStore[typeName + "@@" + propertyName + "@constantValues"] = propMeta;
                return (propMeta != null);
            }
            return false;
        }

        /// <summary>
        /// Values are paired with GetEnumNames by position, which CoerceToEnum relies on.
        /// </summary>
        internal string[] GetEnumValues(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@constantValues"))
            {
                return (string[])this._metadataStore[typeName + "@@" + propertyName + "@constantValues"];
            }
            if (this._metadataStore.ContainsKey(typeName))
            {
                var typeMetadata = (Dictionary<string, string>)this._metadataStore[typeName];
                if (!typeMetadata.ContainsKey(propertyName + "@constantValues"))
                {
                    this._metadataStore[typeName + "@@" + propertyName + "@constantValues"] = null;
                    return null;
                }

                var propMeta = typeMetadata[propertyName + "@constantValues"].Split(new char[] { ';' });
                this._metadataStore[typeName + "@@" + propertyName + "@constantValues"] = propMeta;
                return propMeta;
            }
            return null;
        }

        [DontObfuscate]
        internal bool HasNameBinding(string typeName, string propertyName)
        {
            // The raw value is cached unsplit as a string, and only the exact text true counts.
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@nameBinding"))
            {
                return (string)this._metadataStore[typeName + "@@" + propertyName + "@nameBinding"] == "true";
            }
            if (this._metadataStore.ContainsKey(typeName))
            {
                var typeMetadata = (Dictionary<string, string>)this._metadataStore[typeName];
                if (!typeMetadata.ContainsKey(propertyName + "@nameBinding"))
                {
                    this._metadataStore[typeName + "@@" + propertyName + "@nameBinding"] = null;
                    return false;
                }

                var propMeta = typeMetadata[propertyName + "@nameBinding"];
                this._metadataStore[typeName + "@@" + propertyName + "@nameBinding"] = propMeta;
                return propMeta == "true";
            }
            return false;
        }

        [DontObfuscate]
        internal string[] GetMustSetInCodePlatforms(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@mustSetInCode"))
            {
                return (string[])this._metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"];
            }
            if (this._metadataStore.ContainsKey(typeName))
            {
                var typeMetadata = (Dictionary<string, string>)this._metadataStore[typeName];
                if (!typeMetadata.ContainsKey(propertyName + "@mustSetInCode"))
                {
                    this._metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"] = null;
                    return null;
                }

                var propMeta = typeMetadata[propertyName + "@mustSetInCode"].Split(new char[] { ';' });
                this._metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"] = propMeta;
                return propMeta;
            }
            return null;
        }
        /// <summary>
        /// For WebComponents;React this returns the two platform names in that order.
        /// </summary>
        [DontObfuscate]
        internal string[] GetStringUnionPlatforms(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@stringUnion"))
            {
                return (string[])this._metadataStore[typeName + "@@" + propertyName + "@stringUnion"];
            }
            if (this._metadataStore.ContainsKey(typeName))
            {
                var typeMetadata = (Dictionary<string, string>)this._metadataStore[typeName];
                if (!typeMetadata.ContainsKey(propertyName + "@stringUnion"))
                {
                    this._metadataStore[typeName + "@@" + propertyName + "@stringUnion"] = null;
                    return null;
                }

                var propMeta = typeMetadata[propertyName + "@stringUnion"].Split(new char[] { ';' });
                this._metadataStore[typeName + "@@" + propertyName + "@stringUnion"] = propMeta;
                return propMeta;
            }
            return null;
        }
        /// <summary>
        /// Reports true whenever the entry exists, since a split never produces null.
        /// </summary>
        [DontObfuscate]
        internal Boolean HasMustSetInCodePlatforms(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@mustSetInCode"))
            {
                return (string[])this._metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"] != null;
            }
            if (this._metadataStore.ContainsKey(typeName))
            {
                var typeMetadata = (Dictionary<string, string>)this._metadataStore[typeName];
                if (!typeMetadata.ContainsKey(propertyName + "@mustSetInCode"))
                {
                    this._metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"] = null;
                    return false;
                }

                var propMeta = typeMetadata[propertyName + "@mustSetInCode"].Split(new char[] { ';' });
                this._metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"] = propMeta;
                return true;
            }
            return false;
        }

        [DontObfuscate]
        internal Boolean HasStringUnionPlatforms(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@stringUnion"))
            {
                return (string[])this._metadataStore[typeName + "@@" + propertyName + "@stringUnion"] != null;
            }
            if (this._metadataStore.ContainsKey(typeName))
            {
                var typeMetadata = (Dictionary<string, string>)this._metadataStore[typeName];
                if (!typeMetadata.ContainsKey(propertyName + "@stringUnion"))
                {
                    this._metadataStore[typeName + "@@" + propertyName + "@stringUnion"] = null;
                    return false;
                }

                var propMeta = typeMetadata[propertyName + "@stringUnion"].Split(new char[] { ';' });
                this._metadataStore[typeName + "@@" + propertyName + "@stringUnion"] = propMeta;
                return true;
            }
            return false;
        }

        [DontObfuscate]
        internal bool HasQueryListName(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@ngQueryList"))
            {
                return (string)this._metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] != null;
            }
            if (this._metadataStore.ContainsKey(typeName))
            {
                var typeMetadata = (Dictionary<string, string>)this._metadataStore[typeName];
                if (!typeMetadata.ContainsKey(propertyName + "@ngQueryList"))
                {
                    this._metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] = null;
                    return false;
                }

                var propMeta = typeMetadata[propertyName + "@ngQueryList"];
                this._metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] = propMeta;
                return propMeta != null;
            }
            return false;
        }

        [DontObfuscate]
        internal string GetQueryListName(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@ngQueryList"))
            {
                return (string)this._metadataStore[typeName + "@@" + propertyName + "@ngQueryList"];
            }
            if (this._metadataStore.ContainsKey(typeName))
            {
                var typeMetadata = (Dictionary<string, string>)this._metadataStore[typeName];
                if (!typeMetadata.ContainsKey(propertyName + "@ngQueryList"))
                {
                    this._metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] = null;
                    return null;
                }

                var propMeta = typeMetadata[propertyName + "@ngQueryList"];
                this._metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] = propMeta;
                return propMeta;
            }
            return null;
        }


        internal Type GetObjectType(string type)
        {
            return this._adapter.GetObjectType(type, this);
        }
    }

}
