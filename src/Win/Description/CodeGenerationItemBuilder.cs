/*
 * Records the properties of one described object and writes them out as code through an emitter.
 * Each property is set by name with metadata, a value and an optional source reference. A
 * dictionary holds the properties, and a parallel list keeps the order in which they were first
 * set, which Emit follows. Emit picks a name, opens the type, writes simple properties in one pass
 * and complex ones as sub-properties in a second pass, then closes the type and pops the name it
 * pushed. Platform-dependent helpers turn the description type into an emitted type name and a
 * package name, using metadata entries from the TypeDescriptionContext.
 */
namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Graphics.Media;
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    
    
    internal class CodeGenerationItemBuilder
    {
        
        private Infragistics.Win.Description.TypeDescriptionContext _context;
        
        private Infragistics.Win.Description.CodeGenerationTargetPlatforms _platform;
        
        /// <summary>
        /// The description type name. It is the key for metadata lookups and, when no metadata
        /// applies, the base of the emitted type name.
        /// </summary>
        private string _type;
        
        /// <summary>
        /// Passed unchanged to every builder made by CreateSubObjectForProperty.
        /// </summary>
        private object _container;
        
        /// <summary>
        /// When both Name and name are set, the lower-case value is returned because it is checked
        /// second. A value that is not a string makes the cast throw.
        /// </summary>
        public string GetNameIfPresent()
        {
            CodeGenerationItemBuilder builder = this;
            string found = null;
            if ((builder.GetPropertyValue("Name") != null))
            {
                found = ((string)(builder.GetPropertyValue("Name")));
            }
            if ((builder.GetPropertyValue("name") != null))
            {
                found = ((string)(builder.GetPropertyValue("name")));
            }
            if ((found != null))
            {
                return found;
            }
            return null;
        }
        
        /// <summary>
        /// Property names in the order they were first set. Emit and NeedsAutoName walk this list
        /// instead of the dictionary, so the output order follows the set order.
        /// </summary>
        private System.Collections.Generic.List<string> _propertiesList = new System.Collections.Generic.List<string>();
        
        /// <summary>
        /// Current info for each property name; every add and remove in this class changes both
        /// this and _propertiesList, so they keep the same keys.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, Infragistics.Win.Description.CodeGenerationItemBuilderPropertyInfo> _properties = new System.Collections.Generic.Dictionary<string, Infragistics.Win.Description.CodeGenerationItemBuilderPropertyInfo>();
        
        public CodeGenerationItemBuilder(Infragistics.Win.Description.CodeGenerationTargetPlatforms platform, string type, Infragistics.Win.Description.TypeDescriptionContext context, object container)
        {
            this._platform = platform;
            this._type = type;
            this._context = context;
            this._container = container;
        }
        
        /// <summary>
        /// The sub-object takes its type from the property's metadata, preferring the external type
        /// name, and falls back to the property name itself when the context has no metadata for
        /// it. Platform, context and container are shared with this builder.
        /// </summary>
        internal Infragistics.Win.Description.CodeGenerationItemBuilder CreateSubObjectForProperty(string propertyName)
        {
            Infragistics.Win.Description.TypeDescriptionMetadata propMetadata = this._context.GetMetadata(this._type, propertyName);
            return new Infragistics.Win.Description.CodeGenerationItemBuilder(this._platform, propMetadata == null ? propertyName : GetTypeName(propMetadata), this._context, this._container);
        }
        
        /// <summary>
        /// Prefers SpecificExternalType and uses SpecificType only when the external name is null;
        /// metadata must not be null.
        /// </summary>
        internal string GetTypeName(Infragistics.Win.Description.TypeDescriptionMetadata metadata)
        {
            if ((metadata.SpecificExternalType == null))
            {
                return metadata.SpecificType;
            }
            return metadata.SpecificExternalType;
        }
        
        /// <summary>
        /// A new name is appended to the order list. Setting the same property again replaces its
        /// stored info but keeps its first position.
        /// </summary>
        public void SetPropertyValue(string propertyName, Infragistics.Win.Description.TypeDescriptionMetadata propertyMetadata, object value, Infragistics.Win.Description.DescriptionRef sourceRef)
        {
            if ( !this._properties.ContainsKey(propertyName))
            {
                this._propertiesList.Add(propertyName);
            }
            this._properties[propertyName] = new Infragistics.Win.Description.CodeGenerationItemBuilderPropertyInfo() {
                    MetaData = propertyMetadata, 
                    Value = value, 
                    SourceRef = sourceRef};
        }
        
        /// <summary>
        /// Records metadata and a source reference for a property whose value is not known yet,
        /// keeping any value already stored. A property seen for the first time gets a null value
        /// and is appended to the order list.
        /// </summary>
        public void OnPendingRef(string propertyName, Infragistics.Win.Description.TypeDescriptionMetadata propertyMetadata, Infragistics.Win.Description.DescriptionRef sourceRef)
        {
            object lastVal = null;
            if ( !this._properties.ContainsKey(propertyName))
            {
                this._propertiesList.Add(propertyName);
            }
            if (this._properties.ContainsKey(propertyName))
            {
                lastVal = this._properties[propertyName].Value;
            }
            this._properties[propertyName] = new Infragistics.Win.Description.CodeGenerationItemBuilderPropertyInfo() {
                    MetaData = propertyMetadata, 
                    Value = lastVal, 
                    SourceRef = sourceRef};
        }
        
        /// <summary>
        /// Removes from both the dictionary and _propertiesList, so Emit no longer sees the
        /// property unless it is set again.
        /// </summary>
        internal void ResetPropertyValue(string propertyName, Infragistics.Win.Description.TypeDescriptionMetadata propertyMetadata)
        {
            if (this._properties.ContainsKey(propertyName))
            {
                this._properties.Remove(propertyName);
                this._propertiesList.Remove(propertyName);
            }
        }
        
        /// <summary>
        /// Returns null both for a property that was never set and for one stored with a null
        /// value.
        /// </summary>
        internal object GetPropertyValue(string propertyName)
        {
            if (this._properties.ContainsKey(propertyName))
            {
                return this._properties[propertyName].Value;
            }
            return null;
        }
        
        /// <summary>
        /// Used as the name only for a root emit, and only when neither a Name nor a name property
        /// is set.
        /// </summary>
        public string SuggestedRootName
        {
            get;
            set;
        }
        
        /// <summary>
        /// The name is chosen in this order: a Name property, a name property, SuggestedRootName
        /// when isRoot, then an auto name when NeedsAutoName returns true. If none of these
        /// applies, no name is pushed.
        /// </summary>
        internal void Emit(Infragistics.Win.Description.CodeGeneratingComponentRendererCodeEmitter emitter, bool isRoot)
        {
            string itemType = this.GetItemType();
            if (isRoot)
            {
                // Only root emits set the package name on the emitter.
                string packageName = this.GetPackageName();
                emitter.PackageName = packageName;
            }
            bool pushedName = false;
            bool hasAutoname = false;
            if (this._properties.ContainsKey("Name"))
            {
                pushedName = true;
                // The value is cast to string, so a Name that is not a string throws
                // InvalidCastException.
                emitter.PushName(((string)(this._properties["Name"].Value)));
            }
            else
            {
                if (this._properties.ContainsKey("name"))
                {
                    pushedName = true;
                    emitter.PushName(((string)(this._properties["name"].Value)));
                }
                else
                {
                    if ((isRoot && (this.SuggestedRootName != null)))
                    {
                        pushedName = true;
                        emitter.PushName(this.SuggestedRootName);
                    }
                    else
                    {
                        // The auto name is also stored as a Name or name property, matching the
                        // emitter's casing. It is then written out as an ordinary property in the
                        // first pass, and a later Emit of this builder finds it as an existing
                        // name.
                        if (this.NeedsAutoName(this._context, emitter))
                        {
                            hasAutoname = true;
                            emitter.PushAutoName(itemType);
                            if (emitter.UsesCamelProperties)
                            {
                                _propertiesList.Add("name");
                                _properties.Add("name", new CodeGenerationItemBuilderPropertyInfo {
                                            Value = emitter.CurrentName});
                            }
                            else
                            {
                                _propertiesList.Add("Name");
                                _properties.Add("Name", new CodeGenerationItemBuilderPropertyInfo {
                                            Value = emitter.CurrentName});
                            }
                        }
                    }
                }
            }
            string platform = this.GetPlatformItemType();
            // BeginType gets the same string as itemType, because GetPlatformItemType just calls
            // GetItemType.
            emitter.BeginType(platform, this._type, this._context);
            int simpleIndex = 0;
            // First pass: simple values, indexed from 0 in list order. A key spelled type in any
            // casing is skipped when it has no metadata.
            foreach (string key in this._propertiesList)
            {
                Infragistics.Win.Description.CodeGenerationItemBuilderPropertyInfo val = _properties[key];
                if (((val.MetaData != null) 
                            || !key.ToLower().Equals("type")))
                {
                    if (this.IsSimpleValue(emitter, key, val))
                    {
                        emitter.EmitProperty(simpleIndex, key, val, this._context);
                        simpleIndex = (simpleIndex + 1);
                    }
                }
            }
            emitter.StartSubProperties();
            int subIndex = 0;
            // Second pass over the same order writes every property the first pass did not treat
            // as simple, with its own index starting at 0. Because both passes use the same type
            // filter, each property that is kept is written in exactly one pass.
            foreach (string key in this._propertiesList)
            {
                Infragistics.Win.Description.CodeGenerationItemBuilderPropertyInfo val = _properties[key];
                if (((val.MetaData != null) 
                            || !key.ToLower().Equals("type")))
                {
                    if ( !this.IsSimpleValue(emitter, key, val))
                    {
                        emitter.EmitSubProperty(subIndex, key, val, this._context);
                        subIndex = (subIndex + 1);
                    }
                }
            }
            // EndSubProperties receives the number of sub-properties written, which is 0 when
            // there were none.
            emitter.EndSubProperties(subIndex);
            emitter.EndType(itemType);
            // Pops only what was pushed above: PopName for an explicit or suggested name,
            // PopAutoName for an auto name, and nothing otherwise.
            if (pushedName)
            {
                emitter.PopName();
            }
            else
            {
                if (hasAutoname)
                {
                    emitter.PopAutoName();
                }
            }
        }
        
        /// <summary>
        /// Virtual so subclasses can change the rule. Returns true when the emitter always wants
        /// names or when any property is a binding; one bound property among ten is enough.
        /// </summary>
        protected virtual bool NeedsAutoName(Infragistics.Win.Description.TypeDescriptionContext context, Infragistics.Win.Description.CodeGeneratingComponentRendererCodeEmitter emitter)
        {
            if (emitter.AlwaysNeedsAutoName)
            {
                return true;
            }
            foreach (string key in this._propertiesList)
            {
                Infragistics.Win.Description.CodeGenerationItemBuilderPropertyInfo val = _properties[key];
                if (emitter.IsBinding(context, val))
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Decides which pass writes a property: true sends it to EmitProperty in the first pass,
        /// false to EmitSubProperty in the second.
        /// </summary>
        private bool IsSimpleValue(Infragistics.Win.Description.CodeGeneratingComponentRendererCodeEmitter emitter, string prop, Infragistics.Win.Description.CodeGenerationItemBuilderPropertyInfo val)
        {
            // A name property without metadata is always simple, which covers the name property
            // that Emit adds for auto names.
            if (((val.MetaData == null) 
                        && prop.ToLower().Equals("name")))
            {
                return true;
            }
            // The object made for the first part of a dotted name carries the last part's
            // metadata, so it is known by its value; a reference to another item stays simple.
            if (((val.Value is Infragistics.Win.Description.CodeGenerationItemBuilder) 
                        && (val.SourceRef == null)
                        && !emitter.MustSetInCode(this._context, val)))
            {
                return false;
            }
            // Collections and exported types are simple only when the emitter must set them in
            // code. An exported type is also simple when its external type is string or when it
            // has a source reference.
            switch (val.MetaData.KnownType)
            {
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.Boolean:
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.Array:
                    return true;
                // A linear gradient brush goes to a sub-property; any other brush, including a
                // null brush value, is simple.
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.Brush:
                    if (((val.Value != null) 
                                && (val.Value as LinearGradientBrush != null)))
                    {
                        return false;
                    }
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.BrushCollection:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.DoubleCollection:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.Collection:
                    if (emitter.MustSetInCode(this._context, val))
                    {
                        return true;
                    }
                    return false;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.Color:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.ColorCollection:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.DataRef:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.TemplateRef:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.DataTemplate:
                    return false;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.Date:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.EventRef:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.ExportedType:
                    if (emitter.MustSetInCode(this._context, val))
                    {
                        return true;
                    }
                    if ((val.MetaData.SpecificExternalType == "string"))
                    {
                        return true;
                    }
                    if ((val.SourceRef != null))
                    {
                        return true;
                    }
                    return false;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.IList:
                    return false;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.MethodRef:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.Number:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.Point:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.Rect:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.Size:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.String:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.TimeSpan:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.Unknown:
                    return true;
                case Infragistics.Win.Description.TypeDescriptionWellKnownType.Void:
                    return false;
                default:
                    return false;
            }
        }
        
        internal string GetPlatformItemType()
        {
            return this.GetItemType();
        }
        
        /// <summary>
        /// Gives subclasses the raw description type name, before any prefix, suffix or
        /// qualified-name lookup.
        /// </summary>
        protected string OriginalType
        {
            get
            {
                return this._type;
            }
        }
        
        /// <summary>
        /// For WPF and Windows Forms the name is the last dotted part of the _qualifiedName
        /// metadata, with no prefix or suffix, so "A.B.Chart" gives "Chart". When that metadata is
        /// missing, the bare type is returned.
        /// </summary>
        internal static string GetItemTypeHelper(Infragistics.Win.Description.CodeGenerationTargetPlatforms platform, string type, Infragistics.Win.Description.TypeDescriptionContext context, string componentPrefix, string componentSuffix)
        {
            if (((platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.WPF) 
                        || (platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.WindowsForms)))
            {
                Infragistics.Win.Description.TypeDescriptionMetadata nameMeta = context.GetMetadata(type, "_qualifiedName");
                if ((nameMeta != null))
                {
                    string qName = nameMeta.SpecificExternalType;
                    int lastPeriod = qName.LastIndexOf(".");
                    if ((lastPeriod >= 0))
                    {
                        return qName.Substring((lastPeriod + 1));
                    }
                    return qName;
                }
                else
                {
                    return type;
                }
            }
            // Web platforms place the __qualifiedNameTS metadata between the prefix and the
            // suffix, and drop the suffix when __skipSuffix metadata exists.
            if (((((platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.Blazor) 
                        || (platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.React)) 
                        || (platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.Angular)) 
                        || (platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.WebComponents)))
            {
                if ((context.GetMetadata(type, "__qualifiedNameTS") != null))
                {
                    Infragistics.Win.Description.TypeDescriptionMetadata nameMeta = context.GetMetadata(type, "__qualifiedNameTS");
                    string qName = nameMeta.SpecificExternalType;
                    if ((context.GetMetadata(type, "__skipSuffix") != null))
                    {
                        return (componentPrefix + qName);
                    }
                    return (((componentPrefix + qName) 
                                + componentSuffix));
                }
            }
            // Fallback for web types without that metadata and for any other platform: for type
            // "Grid" on Angular the result is the Angular prefix, then "Grid", then "Component".
            return (((componentPrefix + type) + componentSuffix));
        }
        
        /// <summary>
        /// Uses the virtual ComponentPrefix and ComponentSuffix, so a subclass override changes
        /// every type name this builder emits.
        /// </summary>
        internal string GetItemType()
        {
            return GetItemTypeHelper(this._platform, this._type, this._context, this.ComponentPrefix, this.ComponentSuffix);
        }
        
        /// <summary>
        /// Checks in this order: the second-to-last part of _qualifiedName, lowercased, when the
        /// name has at least three parts ("A.Charts.Chart" gives "charts"); then __packageNameWC
        /// metadata on web platforms; then charts for the two legend types; then core.
        /// </summary>
        private string GetPackageName()
        {
            Infragistics.Win.Description.TypeDescriptionMetadata nameMeta = this._context.GetMetadata(this._type, "_qualifiedName");
            if ((nameMeta != null))
            {
                string[] parts = nameMeta.SpecificExternalType.Split(new char[] {
                        '.'});
                if ((parts.Length > 2))
                {
                    return parts[(parts.Length - 2)].ToLower();
                }
            }
            if ((((this._platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.Angular) 
                        || (this._platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.WebComponents)) 
                        || ((this._platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.React) 
                        || (this._platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.Blazor))))
            {
                nameMeta = this._context.GetMetadata(this._type, "__packageNameWC");
                if ((nameMeta != null))
                {
                    string val = nameMeta.SpecificExternalType;
                    return val;
                }
            }
            if (((this._type == "Legend") 
                        || (this._type == "ItemLegend")))
            {
                return "charts";
            }
            return "core";
        }
        
        /// <summary>
        /// Returns one fixed prefix for each named platform and an empty string for any other
        /// value.
        /// </summary>
        protected virtual string ComponentPrefix
        {
            get
            {
                switch (this._platform)
                {
                    case Infragistics.Win.Description.CodeGenerationTargetPlatforms.Angular:
                        return "Igx";
                    case Infragistics.Win.Description.CodeGenerationTargetPlatforms.React:
                        return "Igr";
                    case Infragistics.Win.Description.CodeGenerationTargetPlatforms.WebComponents:
                        return "Igc";
                    case Infragistics.Win.Description.CodeGenerationTargetPlatforms.WindowsForms:
                        return "Ultra";
                    case Infragistics.Win.Description.CodeGenerationTargetPlatforms.WPF:
                        return "Xam";
                    case Infragistics.Win.Description.CodeGenerationTargetPlatforms.Blazor:
                        return "Igb";
                    default:
                        return "";
                }
            }
        }
        
        /// <summary>
        /// Only Angular and Web Components get the Component suffix; Blazor falls to the default
        /// and gets none.
        /// </summary>
        protected virtual string ComponentSuffix
        {
            get
            {
                switch (this._platform)
                {
                    case Infragistics.Win.Description.CodeGenerationTargetPlatforms.Angular:
                        return "Component";
                    case Infragistics.Win.Description.CodeGenerationTargetPlatforms.React:
                        return "";
                    case Infragistics.Win.Description.CodeGenerationTargetPlatforms.WebComponents:
                        return "Component";
                    case Infragistics.Win.Description.CodeGenerationTargetPlatforms.WindowsForms:
                        return "";
                    case Infragistics.Win.Description.CodeGenerationTargetPlatforms.WPF:
                        return "";
                    default:
                        return "";
                }
            }
        }
    }
}
