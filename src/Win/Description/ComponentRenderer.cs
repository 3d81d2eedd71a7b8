/*
 * Turns Description trees, given directly or as JSON, into live Windows Forms components and keeps
 * them in step with later descriptions. Each request is parked per container, then on the UI
 * thread RenderCore builds a tree, diffs it against the container's current tree and queues the
 * resulting actions. DoActions drains those actions, creating objects, setting coerced values and
 * recording each object in the container's ContainerState under its node id. Named refs are shared
 * objects whose values come from user or system stores and are pushed to bound properties when
 * they change. Root operations may finish in adapter callbacks, which pauses and later resumes the
 * queue.
 */
using Infragistics.Win.DataVisualization.DataSource;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
namespace Infragistics.Win.Description {
	/// <summary>
	/// One renderer serves many containers at once. Almost every per-render map below is keyed by
	/// the container Control, while refs, the two ref value stores and all listener lists are
	/// shared by every container.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.TSImportModuleAttribute("igniteui-core/ComponentRendererAdapter", "ComponentRendererAdapter")]
    public class ComponentRenderer {
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        internal static ComponentRenderer DefaultInstance { get; set; }

        /// <summary>
        /// Platform work goes through this adapter: marshalling to the UI thread, reading and
        /// setting properties, changing collections, and replacing, removing or clearing the root
        /// object.
        /// </summary>
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        internal IComponentRendererAdapter Adapter { get; set; }

        /// <summary>
        /// Built around the adapter and Platform. It creates objects by type name, resolves array
        /// element types, coerces enums and builds color, brush and double collections.
        /// </summary>
        public TypeDescriptionContext Context { get; internal set; }

        /// <summary>
        /// When true, an exception while deserializing a JSON load makes the load return quietly,
        /// and an exception while draining actions only clears the running flag instead of
        /// propagating.
        /// </summary>
        public bool IsProceedOnErrorEnabled { get; set; }

        /// <summary>
        /// Chooses platform property names, the value transforms applied in UpdatePropertyOnTarget
        /// and the cleanup run on destroyed objects.
        /// </summary>
        internal TypeDescriptionPlatform Platform = TypeDescriptionPlatform.WindowsForms;

        /// <summary>
        /// Applied to every coerced value just before it is set, so a platform-specific conversion
        /// can still replace the value.
        /// </summary>
        internal ITypeDescriptionPropertyTransforms Transformer { get; set; }

        /// <summary>
        /// Run as the last step of DestroyObject on every object that leaves the rendered output.
        /// </summary>
        internal TypeDescriptionCleanups CleanupMethods { get; private set; }

        /// <summary>
        /// Holds the latest render request per container until RenderCore consumes it. A newer
        /// request overwrites one not yet processed, so of several quick calls only the last is
        /// rendered.
        /// </summary>
        private Dictionary<Control, Description> _pendingDescription = new Dictionary<Control, Description>();
        /// <summary>
        /// These three flags travel with the pending description and are set together in
        /// RenderHelper. RenderCore reads the delta and skip-apply flags as false when they are
        /// absent.
        /// </summary>
        private Dictionary<Control, bool> _pendingDescriptionIsDelta = new Dictionary<Control, bool>();
        private Dictionary<Control, bool> _pendingDescriptionSkipApply = new Dictionary<Control, bool>();
        private Dictionary<Control, bool> _pendingCleanupUnusedRefs = new Dictionary<Control, bool>();

        /// <summary>
        /// The tree the live objects currently reflect. It is the base for the next diff, the root
        /// for property path lookups and the source ToJson writes out.
        /// </summary>
        private Dictionary<Control, DescriptionTreeNode> _currentDescription = new Dictionary<Control, DescriptionTreeNode>();
        /// <summary>
        /// Per-container registry that links description node ids to the live objects created or
        /// adopted for them.
        /// </summary>
        private Dictionary<Control, ContainerState> _states = new Dictionary<Control, ContainerState>();
        /// <summary>
        /// FIFO of action batches per container, one batch per RenderDiff. Batches run strictly in
        /// order, and a batch paused by an asynchronous root operation stays at the head until
        /// resumed.
        /// </summary>
        private Dictionary<Control, Queue<Queue<DescriptionTreeAction>>> _queuedActions = new Dictionary<Control, Queue<Queue<DescriptionTreeAction>>>();
        /// <summary>
        /// Callbacks from QueueForIdle that arrived while actions were running or queued. They run
        /// once the container becomes idle.
        /// </summary>
        private Dictionary<Control, List<System.Action>> _idleActions = new Dictionary<Control, List<System.Action>>();
        /// <summary>
        /// True while DoActions is draining, and left true while a root operation waits for its
        /// adapter callback, which blocks new drains until ResumeActions runs.
        /// </summary>
        private Dictionary<Control, bool> _actionsRunning = new Dictionary<Control, bool>();
        /// <summary>
        /// One DescriptionRef per ref name, shared by every property bound to that name, so one
        /// value change reaches all of them.
        /// </summary>
        private Dictionary<string, DescriptionRef> _refs = new Dictionary<string, DescriptionRef>();

        /// <summary>
        /// Values stored with isUserValue false, possibly under a namespaced key. GetRefValue
        /// consults them only when no user value exists for the name.
        /// </summary>
        private Dictionary<string, object> _systemValues = new Dictionary<string, object>();
        /// <summary>
        /// Values stored with isUserValue true, through the public ref APIs and JSON "refs". They
        /// take precedence over system values and are the only refs ToJson writes.
        /// </summary>
        private Dictionary<string, object> _userValues = new Dictionary<string, object>();

        /// <summary>
        /// Called with the full property path, target and value before every property update. Any
        /// handler returning true stops the default set.
        /// </summary>
        private List<ComponentRendererTargetPropertyUpdatingHandler> _targetUpdatingHandlers = new List<ComponentRendererTargetPropertyUpdatingHandler>();

        /// <summary>
        /// Keyed by platform property name. Called before a plain property or collection property
        /// is set, and these handlers cannot cancel the set.
        /// </summary>
        private Dictionary<string, List<ComponentRendererPropertyUpdatingHandler>> _updatingHandlers = new Dictionary<string, List<ComponentRendererPropertyUpdatingHandler>>();

        /// <summary>
        /// Resolve EmbeddedRef nodes to objects. The first handler that returns a non-null value
        /// wins.
        /// </summary>
        private List<ComponentRendererReferenceLookupHandler> _lookupHandlers = new List<ComponentRendererReferenceLookupHandler>();

		/// <summary>
		/// Map a container to a namespace that prefixes system ref names when
		/// ShouldNamespaceSystemRefValues is on.
		/// </summary>
		private List<ComponentNamespaceLookupHandler> _namespaceLookupHandlers = new List<ComponentNamespaceLookupHandler>();

        /// <summary>
        /// The adapter is created first because the context is built on it. Transformer and
        /// cleanups start as the default implementations.
        /// </summary>
        public ComponentRenderer() {
            IComponentRendererAdapter adap = CreateAdapter();
            Adapter = adap;
            Context = new TypeDescriptionContext(Adapter, this.Platform);
            Transformer = new TypeDescriptionPropretyTransforms();
            CleanupMethods = new TypeDescriptionCleanups();
        }

        private IComponentRendererAdapter CreateAdapter() {
            return new WinFormsComponentRendererAdapter();
        }

        /// <summary>
        /// Writes a JSON object with a "descriptions" section keyed by container name and, only
        /// when user ref values exist, a refs section. getContainerName turns each container into
        /// its key.
        /// </summary>
        public string ToJson(System.Func<Control, string> getContainerName) {
            DescriptionSerializerBuilder sb = new DescriptionSerializerBuilder();
            DescriptionSerializer ds = new DescriptionSerializer();
            sb.AppendLine("{");
            sb.IncreaseTabLevel();
            sb.AppendLine("\"descriptions\": {");
            sb.IncreaseTabLevel();
            bool first = true;
            // Commas go before every entry but the first, so no trailing comma is written.
            foreach (Control c in _currentDescription.Keys) {
                if (first) {
                    first = false;
                } else {
                    sb.AppendLine(",");
                }
                Control container = c;
                DescriptionTreeNode desc = _currentDescription[c];
                string cName = "root";
                cName = getContainerName(container);
                // A null or empty name falls back to "root". If two containers resolve to the same
                // name, both entries are written under that key.
                if (string.IsNullOrEmpty(cName)) {
                    cName = "root";
                }
                sb.Append("\"" + cName + "\"");
                sb.Append(": ");
                ds.SerializeTree(Context, desc, sb);
            }
            sb.AppendLine("");
            sb.DecreaseTabLevel();
            sb.Append("}");
            // The comma after the descriptions object is written only when the refs section will
            // follow.
            if (_userValues.Count > 0) {
                sb.Append(",");
            }
            sb.AppendLine("");
            if (_userValues.Count > 0) {
                first = true;
                sb.AppendLine("refs: {");
                sb.IncreaseTabLevel();
                foreach (string k in _userValues.Keys) {
                    // Delegate values are skipped. The first flag only flips on a written entry,
                    // so skipped keys leave no stray comma.
                    if (CanSerializeRef(k, _userValues[k])) {
                        if (first) {
                            first = false;
                        } else {
                            sb.AppendLine(",");
                        }
                        SerializeRef(sb, k, _userValues[k]);
                    }
                }
                sb.AppendLine("");
                sb.DecreaseTabLevel();
                sb.AppendLine("}");
            }

            sb.DecreaseTabLevel();
            sb.AppendLine("}");

            return sb.ToString();
        }

        /// <summary>
        /// Writes one "key": value pair. The key is wrapped in quotes as given and is not escaped.
        /// </summary>
        private void SerializeRef(DescriptionSerializerBuilder sb, string key, object v) {
            sb.Append("\"" + key + "\": ");
            SerializeRefValue(sb, v);
        }

        /// <summary>
        /// Scalars are written directly, null becomes null, and sequences become a JSON array with
        /// one object per item. Any other object is wrapped in a one-element array so the same
        /// schema-driven writer emits it as a single JSON object.
        /// </summary>
        private void SerializeRefValue(DescriptionSerializerBuilder sb, object v) {
            if (this.IsPrimitiveValue(v)) {
                if (v is string) {
                    sb.Append(v == null ? "null" : JsonDictionaryItem.Quote(v.ToString()));
                } else if (v is int) {
                    sb.Append(v == null ? "null" : ((int)v).ToString(System.Globalization.CultureInfo.InvariantCulture));
                } else if (v is double) {
                    sb.Append(v == null ? "null" : ((double)v).ToString(System.Globalization.CultureInfo.InvariantCulture));
                } else if (v is short) {
                    sb.Append(v == null ? "null" : ((short)v).ToString(System.Globalization.CultureInfo.InvariantCulture));
                } else if (v is long) {
                    sb.Append(v == null ? "null" : ((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture));
                } else if (v is float) {
                    sb.Append(v == null ? "null" : ((float)v).ToString(System.Globalization.CultureInfo.InvariantCulture));
                } else if (v is decimal) {
                    sb.Append(v == null ? "null" : ((decimal)v).ToString(System.Globalization.CultureInfo.InvariantCulture));
                } else if (v is byte) {
                    sb.Append(v == null ? "null" : ((byte)v).ToString(System.Globalization.CultureInfo.InvariantCulture));
                } else if (v is System.DateTime) {
                    // DateTime uses the round-trip "o" format in quotes, so the offset and
                    // fractional seconds survive a later parse.
                    sb.Append("\"" + ((System.DateTime)v).ToString("o") + "\"");
                } else if (v is bool) {
                    // bool.ToString gives "True" or "False", so it is lowered to the JSON literals
                    // true and false.
                    sb.Append(v == null ? "null" : v.ToString().ToLower());
                } else {
                    sb.Append("null");
                }
            } else if (v == null) {
                sb.Append("null");
            } else if (this.IsCollection(v)) {
                sb.AppendLine("[");
                sb.IncreaseTabLevel();
                // The local data provider infers a schema from the items, so each element is
                // written as an object of its schema properties. Scalars inside a plain collection
                // are also read through this schema.
                DataSourceLocalDataProvider lds = new DataSourceLocalDataProvider();
                lds.ItemsSource = (System.Collections.IEnumerable)v;
                for (int s = 0; s < lds.ActualCount; s++) {
                    if (s > 0) {
                        sb.AppendLine(",");
                    }
                    SerializeDSItem(sb, lds, s);
                }
                sb.AppendLine("");
                sb.DecreaseTabLevel();
                sb.Append("]");
            } else {
                object[] items = new object[] { v };
                DataSourceLocalDataProvider lds = new DataSourceLocalDataProvider();
                lds.ItemsSource = (System.Collections.IEnumerable)items;
                SerializeDSItem(sb, lds, 0);
            }
        }

        /// <summary>
        /// Strings count as primitive here, which keeps them out of IsCollection even though string
        /// is IEnumerable.
        /// </summary>
        private bool IsPrimitiveValue(object v) {
            if (v is string) {
                return true;
            }
            if (v is int || v is double || v is short || v is long ||
                v is float || v is decimal || v is byte) {
                return true;
            }
            if (v is System.DateTime) {
                return true;
            }
            if (v is bool) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Arrays and other non-dictionary sequences are written as JSON arrays. Everything else is
        /// written as one object.
        /// </summary>
        private bool IsCollection(object v) {
            if (v is System.Array) {
                return true;
            }
            // A nested JSON object is read into a dictionary, which is written back as one object.
            if (v is System.Collections.IDictionary) {
                return false;
            }
            if (v is System.Collections.IEnumerable) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes one item as a JSON object using the provider's inferred property names and types.
        /// Numbers use the invariant culture, so 1.5 is never written as "1,5".
        /// </summary>
        private void SerializeDSItem(DescriptionSerializerBuilder sb, DataSourceLocalDataProvider lds, int index) {
            sb.AppendLine("{");
            sb.IncreaseTabLevel();
            IDataSourceSchema schema = lds.ActualSchema;

            for (int j = 0; j < schema.PropertyNames.Length; j++) {
                if (j > 0) { sb.AppendLine(","); }
                string propName = schema.PropertyNames[j];
                // Bracketed schema names are unwrapped for output, so "[Price]" is written as
                // "Price". The value is still fetched with the original bracketed name below.
                if (propName.StartsWith("[")) {
                    propName = propName.Substring(1, propName.Length - 2);
                }
                sb.Append("\"" + propName + "\"");
                sb.Append(": ");
                object v = lds.GetItemValue(lds.GetItemAtIndex(index), schema.PropertyNames[j]);
                switch (schema.PropertyTypes[j]) {
                    case DataSourceSchemaPropertyType.StringValue:
                        sb.Append(v == null ? "null" : JsonDictionaryItem.Quote(v.ToString()));
                        break;
                    case DataSourceSchemaPropertyType.BooleanValue:
                        sb.Append(v == null ? "null" : v.ToString().ToLower());
                        break;
                    case DataSourceSchemaPropertyType.IntValue:
                    case DataSourceSchemaPropertyType.LongValue:
                    case DataSourceSchemaPropertyType.ShortValue:
                    case DataSourceSchemaPropertyType.DoubleValue:
                    case DataSourceSchemaPropertyType.DecimalValue:
                    case DataSourceSchemaPropertyType.SingleValue:
                    case DataSourceSchemaPropertyType.ByteValue:
                        sb.Append(v == null ? "null" : System.Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                        break;
                    case DataSourceSchemaPropertyType.DateTimeValue:
                        sb.Append(v == null ? "null" : "\"" + ((System.DateTime)v).ToString("o") + "\"");
                        break;
                    // Nested objects and collections recurse through SerializeRefValue, so a
                    // property holding a list becomes a nested JSON array.
                    case DataSourceSchemaPropertyType.ObjectValue:
                        SerializeRefValue(sb, v);
                        break;
                }
            }

            sb.DecreaseTabLevel();
            sb.AppendLine("}");
        }

        /// <summary>
        /// Only delegates, such as event handlers provided as refs, are rejected. A null value is
        /// allowed and is written as null.
        /// </summary>
        private bool CanSerializeRef(string key, object v) {
            if (v == null) {
                return true;
            }
            System.Type t = v.GetType();
            if (typeof(System.Delegate).IsAssignableFrom(t)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Full load: each container's description replaces its current tree, and the diff is
        /// applied to the live objects.
        /// </summary>
        public void LoadJson(string json, System.Func<string, Control> getContainer) {
            LoadJsonHelper(json, getContainer, null, false, false, false);
        }

        /// <summary>
        /// Overlay load for containers whose objects already exist. getTarget supplies each
        /// container's existing root object, which is adopted instead of created.
        /// </summary>
        public void LoadJsonOverlay(string json, System.Func<string, Control> getContainer, System.Func<string, object> getTarget) {
            LoadJsonHelper(json, getContainer, getTarget, true, false, true);
        }

        /// <summary>
        /// Delta load: the JSON is merged into each container's current tree. With skipApply the
        /// merged tree is only recorded and matched to existing objects, and no properties are set.
        /// </summary>
        public void LoadJsonDelta(string json, System.Func<string, Control> getContainer, bool skipApply) {
            LoadJsonHelper(json, getContainer, null, true, skipApply, false);
        }

        public bool SkipTransformingMemberPaths { get; set; }

        /// <summary>
        /// Passed to DescriptionTreeBuilder when RenderCore builds each tree.
        /// </summary>
        public bool PreserveKeyOrder { get; set; }

        /// <summary>
        /// Override hook. Its result sets the serializer's ForcePascal option for every JSON load.
        /// </summary>
        protected virtual bool ShouldForcePascal() {
            return false;
        }

        /// <summary>
        /// Override hook, told whether a JSON load asked to skip data casing changes.
        /// </summary>
        protected virtual void OnSkipAlterDataCasingAltered(bool value) {
        }

        /// <summary>
        /// Parses the JSON once and then processes the sections in a fixed order: casing flag,
        /// descriptions, refs, modules, strings, onInit, onViewInit. Only a JSON object root is
        /// handled, and any other root does nothing.
        /// </summary>
        private void LoadJsonHelper(string json, System.Func<string, Control> getContainer, System.Func<string, object> getTarget, bool isDelta, bool skipApply, bool skipCreate) {
            JsonDictionaryParser p = new JsonDictionaryParser();
            JsonDictionaryItem res = p.Parse(json);
            DescriptionSerializer ds = new DescriptionSerializer();
            ds.ThrowOnMissingDescription = this.IsProceedOnErrorEnabled;
            ds.ForcePascal = ShouldForcePascal();
            Control einit = null;
            if (res is JsonDictionaryObject) {
                JsonDictionaryObject them = (JsonDictionaryObject)res;
                // The hook is called with true only when the flag is present and true, and with
                // false only when it is absent. A flag present but false leaves the hook uncalled.
                if (them.ContainsKey("skipAlterDataCasing")) {
                    if ((bool)((JsonDictionaryValue)them["skipAlterDataCasing"]).Value) {
                        OnSkipAlterDataCasingAltered(true);
                    }
                } else {
                    OnSkipAlterDataCasingAltered(false);
                }
                if (them.ContainsKey("descriptions")) {
                    JsonDictionaryItem descsItem = them["descriptions"];
                    if (descsItem is JsonDictionaryObject) {
                        JsonDictionaryObject descs = (JsonDictionaryObject)descsItem;
                        foreach (string key in descs.GetKeys()) {
                            JsonDictionaryItem item = descs[key];

                            // Keys are container names. A null from getContainer skips that entry,
                            // and the last resolved container becomes einit, against which refs
                            // are later provided.
                            Control c = getContainer(key);
                            if (c != null) {
                                einit = c;
                                bool skippingTransform = false;
                                skippingTransform = true;
                                if (this.SkipTransformingMemberPaths) {
                                    skippingTransform = false;
                                }
                                System.Func<string, string> customPathTransformFunc = this.ResolveCustomMemberPathTransformer();

                                if (customPathTransformFunc != null) {
                                    skippingTransform = true;
                                }
                                DescriptionResult result = null;
                                // With proceed-on-error, a failed deserialize ends the whole load
                                // at once, so later containers and every following section are
                                // skipped.
                                if (this.IsProceedOnErrorEnabled) {
                                    try {
                                        result = ds.DeserializeItem(Context, item, skippingTransform, customPathTransformFunc, false);
                                    } catch (System.Exception) {
                                        return;
                                    }
                                } else {
                                    result = ds.DeserializeItem(Context, item, skippingTransform, customPathTransformFunc, false);
                                }

                                // A description that deserializes to no result leaves the
                                // container untouched.
                                if (result.Result != null) {
                                    // An overlay on a container with no state yet first records
                                    // the tree without applying it. It then maps the existing
                                    // objects onto the tree's node ids and finally renders the
                                    // real result, which sets properties on the adopted objects
                                    // instead of creating new ones.
                                    if (skipCreate && !this.States.ContainsKey(c)) {
                                        DescriptionResult skippedResult = null;
                                        if (this.IsProceedOnErrorEnabled) {
                                            try {
                                                skippedResult = ds.DeserializeItem(Context, item, skippingTransform, customPathTransformFunc, true);
                                            } catch (System.Exception) {
                                                return;
                                            }
                                        } else {
                                            skippedResult = ds.DeserializeItem(Context, item, skippingTransform, customPathTransformFunc, true);
                                        }
                                        this.RenderHelper(skippedResult.Result, c, isDelta, true, false);
                                        // getTarget is used only here, so LoadJson and
                                        // LoadJsonDelta, which pass null, never reach this call.
                                        object rootInstance = getTarget(key);
                                        ContainerState state = this.States[c];
                                        this.EnsureComponentsOverlay(_currentDescription[c], rootInstance, state, c);
                                    }
                                    this.RenderHelper(result.Result, c, isDelta, skipApply, false);
                                }

                            }
                        }
                    }
                }
                // Ref values are stored only if at least one container resolved, because
                // ProvideRefValue needs a container for its UI thread hop.
                if (them.ContainsKey("refs") && einit != null) {
                    JsonDictionaryItem refsItem = them["refs"];
                    // A subclass can consume the whole refs section by returning true. The default
                    // returns false, so the built-in conversion below runs.
                    if (!this.ProcessRefs(refsItem)) {
                        if (refsItem is JsonDictionaryObject) {
                            JsonDictionaryObject refs = (JsonDictionaryObject)refsItem;

                            foreach (string key in refs.GetKeys()) {
                                JsonDictionaryItem item = refs[key];
                                // Scalars keep their parsed value, arrays become object[] of
                                // dictionaries, and objects become Dictionary<string, object>. All
                                // are stored as user values.
                                if (item is JsonDictionaryValue) {
                                    JsonDictionaryValue val = (JsonDictionaryValue)item;
                                    this.ProvideRefValue(einit, key, val.Value);
                                } else if (item is JsonDictionaryArray) {
                                    JsonDictionaryArray valArr = (JsonDictionaryArray)item;
                                    object[] objArr = ConvertJSonArrayToObjectArray(valArr);
                                    this.ProvideRefValue(einit, key, objArr);
                                } else {
                                    object itemObj = this.ConvertJsonObjectToObject((JsonDictionaryObject)item);
                                    this.ProvideRefValue(einit, key, itemObj);
                                }
                            }
                        }
                    }
                }

                // The modules, strings, onInit and onViewInit sections go to override hooks. Their
                // defaults do nothing, and each runs only when a container resolved.
                if (them.ContainsKey("modules") && einit != null) {
                    JsonDictionaryItem modulesItem = them["modules"];
                    this.ProcessModules(modulesItem);
                }

                if (them.ContainsKey("strings") && einit != null) {
                    JsonDictionaryItem stringsItem = them["strings"];
                    this.ProcessStrings(stringsItem);
                }

                if (them.ContainsKey("onInit") && einit != null) {
                    JsonDictionaryItem onInitItem = them["onInit"];
                    this.ProcessOnInit(onInitItem);
                }

                if (them.ContainsKey("onViewInit") && einit != null) {
                    JsonDictionaryItem onViewInitItem = them["onViewInit"];
                    this.ProcessOnViewInit(onViewInitItem);
                }
            }
        }

        /// <summary>
        /// Parses a single JSON value and stores it as a user ref, using the same conversion as the
        /// refs section of a JSON load.
        /// </summary>
        public void ProvideRefValueFromJson(Control container, string refName, string json) {
            string refName2 = refName;
            JsonDictionaryParser p = new JsonDictionaryParser();
            JsonDictionaryItem res = p.Parse(json);
            if (res is JsonDictionaryValue) {
                JsonDictionaryValue val = (JsonDictionaryValue)res;
                this.ProvideRefValue(container, refName2, val.Value);
            } else if (res is JsonDictionaryArray) {
                JsonDictionaryArray valArr = (JsonDictionaryArray)res;
                object[] objArr = ConvertJSonArrayToObjectArray(valArr);
                this.ProvideRefValue(container, refName2, objArr);
            } else {
                object itemObj = this.ConvertJsonObjectToObject((JsonDictionaryObject)res);
                this.ProvideRefValue(container, refName2, itemObj);
            }
        }

        /// <summary>
        /// Override hook. A non-null function is passed to the deserializer to rewrite member
        /// paths.
        /// </summary>
        protected virtual System.Func<string, string> ResolveCustomMemberPathTransformer() {
            return null;
        }

        /// <summary>
        /// Default hooks report the section as unhandled. Only ProcessRefs's result is checked by
        /// the loader.
        /// </summary>
        internal virtual bool ProcessRefs(JsonDictionaryItem refs) {
            return false;
        }

        internal virtual bool ProcessModules(JsonDictionaryItem refs) {
            return false;
        }

        internal virtual bool ProcessStrings(JsonDictionaryItem refs) {
            return false;
        }

        internal virtual bool ProcessOnInit(JsonDictionaryItem refs) {
            return false;
        }

        internal virtual bool ProcessOnViewInit(JsonDictionaryItem refs) {
            return false;
        }

        /// <summary>
        /// Metadata supplies the platform name when present. Otherwise the name is camelized only
        /// if the platform requires it. A trailing "Ref" is then dropped, so "dataSourceRef" maps
        /// to the "dataSource" property.
        /// </summary>
        private string GetPlatformPropertyName(string propertyName, TypeDescriptionPlatform platform, TypeDescriptionMetadata propertyMetadata) {
            string ret = propertyName;
            if (propertyMetadata != null) {
                ret = propertyMetadata.GetPlatformName(platform);
            } else {
                if (TypeDescriptionMetadata.ShouldCamelize(platform)) {
                    ret = TypeDescriptionMetadata.Camelize(ret);
                }
            }
            if (ret.EndsWith("Ref")) {
                ret = ret.Substring(0, ret.Length - "Ref".Length);
            }
            return ret;
        }

        /// <summary>
        /// Walks a description tree alongside existing objects and registers each reachable object
        /// under its node id. The root target is added first with parent id -1, and an object or
        /// node id already known is never registered twice.
        /// </summary>
        private void EnsureComponentsOverlay(DescriptionTreeNode desc, object rootTarget, ContainerState state, Control container) {
            if (!state.HasComponentObject(rootTarget)) {
                state.AddComponent(container, _currentDescription[container].Id, rootTarget, _currentDescription[container], ProvideRefValueCore, -1);
            }
            foreach (DescriptionPropertyValue item in desc.Items()) {
                this.EnsureComponentsOverlayHelper(GetPlatformPropertyName(item.PropertyName, this.Platform, item.Metadata), item.Value, rootTarget, state, container, desc.Id);
            }
        }

        /// <summary>
        /// path is a dotted getter path from the root object, for example "xAxis.labelSettings".
        /// Each nested node is matched with the value currently found at that path.
        /// </summary>
        private void EnsureComponentsOverlayHelper(string path, object value, object rootTarget, ContainerState state, Control container, long parentId) {
            if (value is DescriptionTreeNode) {
                DescriptionTreeNode node = (DescriptionTreeNode)value;
                object val = Adapter.GetPropertyValue(rootTarget, path);
                if (!state.HasComponentObject(val) && !state.HasComponent(node.Id)) {
                    state.AddComponent(container, node.Id, val, node, ProvideRefValueCore, parentId);
                }
                foreach (DescriptionPropertyValue item in node.Items()) {
                    this.EnsureComponentsOverlayHelper(path + "." + GetPlatformPropertyName(item.PropertyName, this.Platform, item.Metadata), item.Value, rootTarget, state, container, node.Id);
                }
            }
            // Collection nodes are matched by position: description index 2 pairs with the third
            // item the adapter enumerates. Indexes holding plain values are recorded in no map and
            // are skipped.
            if (value is System.Array) {
                Dictionary<int, DescriptionTreeNode> nodeMap = new Dictionary<int, DescriptionTreeNode>();
                int i = 0;
                int expectedSize = ((object[])value).Length;
                foreach (object v in ((object[])value)) {
                    if (v is DescriptionTreeNode) {
                        DescriptionTreeNode node = (DescriptionTreeNode)v;
                        nodeMap[i] = node;
                    }
                    i++;
                }
                object val = Adapter.GetPropertyValue(rootTarget, path);
                i = 0;
                Adapter.ForPropertyValueItem(rootTarget, path, (item) => {
                    if (nodeMap.ContainsKey(i)) {
                        DescriptionTreeNode node = nodeMap[i];
                        if (!state.HasComponentObject(item) && !state.HasComponent(node.Id)) {
                            state.AddComponent(container, node.Id, item, node, ProvideRefValueCore, parentId);
                        }
                        foreach (DescriptionPropertyValue v in node.Items()) {
                            this.EnsureComponentsOverlayHelper(path + "." + v.PropertyName, v.Value, rootTarget, state, container, node.Id);
                        }
                    }
                    i++;
                });
                // If the description lists items but the getter enumerated none, the items are
                // read through the "actual" variant of the getter instead, such as "series"
                // becoming "actualSeries".
                if (expectedSize > 0 && i == 0) {
                    string actualPath = TransformToActualGetterPath(path);
                    Adapter.ForPropertyValueItem(rootTarget, actualPath, (item) => {
                        if (nodeMap.ContainsKey(i)) {
                            DescriptionTreeNode node = nodeMap[i];
                            if (!state.HasComponentObject(item) && !state.HasComponent(node.Id)) {
                                state.AddComponent(container, node.Id, item, node, ProvideRefValueCore, parentId);
                            }
                            foreach (DescriptionPropertyValue v in node.Items()) {
                                this.EnsureComponentsOverlayHelper(actualPath + "." + v.PropertyName, v.Value, rootTarget, state, container, node.Id);
                            }
                        }
                        i++;
                    });
                }
            }
        }

        /// <summary>
        /// Prefixes the last path segment with "actual" in Pascal case: "chart.series" becomes
        /// "chart.actualSeries", and "items" becomes "actualItems".
        /// </summary>
        private string TransformToActualGetterPath(string path) {
            int dotIndex = path.LastIndexOf('.');
            string baseString = null;
            string lastPart = path;
            if (dotIndex > 0) {
                baseString = path.Substring(0, dotIndex);
                lastPart = path.Substring(dotIndex + 1);
            }

            lastPart = "actual" + Pascal(lastPart);

            if (baseString != null) {
                return baseString + "." + lastPart;
            }

            return lastPart;
        }

        /// <summary>
        /// Only the first character is uppercased, so "items" becomes "Items".
        /// </summary>
        private string Pascal(string name) {
            return name.Substring(0, 1).ToUpper() + name.Substring(1);
        }

        /// <summary>
        /// Each array element is treated as a JSON object and converted to a dictionary, matching
        /// the shape the serializer writes for collections.
        /// </summary>
        private object[] ConvertJSonArrayToObjectArray(JsonDictionaryArray valArr) {
            object[] objArr = new object[valArr.Items.Length];
            for (int i = 0; i < valArr.Items.Length; i++) {
                object itemObj = this.ConvertJsonObjectToObject((JsonDictionaryObject)valArr.Items[i]);
                objArr[i] = itemObj;
            }
            return objArr;
        }

        /// <summary>
        /// Recursively converts a JSON object into plain dictionaries, object arrays and raw scalar
        /// values, so refs carry no parser types.
        /// </summary>
        private object ConvertJsonObjectToObject(JsonDictionaryObject item) {
            if (item == null) {
                return null;
            }
            Dictionary<string, object> objItemDict = new Dictionary<string, object>();
            foreach (string k in item.GetKeys()) {
                if (item[k] is JsonDictionaryObject) {
                    objItemDict[k] = this.ConvertJsonObjectToObject((JsonDictionaryObject)item[k]);
                } else if (item[k] is JsonDictionaryArray) {
                    objItemDict[k] = this.ConvertJSonArrayToObjectArray((JsonDictionaryArray)item[k]);
                } else {
                    objItemDict[k] = ((JsonDictionaryValue)item[k]).Value;
                }
            }
            return objItemDict;
        }

        internal Dictionary<Control, ContainerState> States {
            get { return _states; }
        }

        /// <summary>
        /// Renders a null description through the normal path with the cleanup flag set, so after
        /// the diff unused refs are dropped and the container's state is forgotten.
        /// </summary>
        public void Cleanup(Control container, bool cleanupUnusedRefs) {
            RenderHelper(null, container, false, false, cleanupUnusedRefs);
        }

        public void Render(Description description, Control container) {
            RenderHelper(description, container, false, false, false);
        }

        /// <summary>
        /// Ensures the container has state, then records the request and schedules RenderCore on
        /// the UI thread. If several requests arrive before it runs, the maps keep only the newest
        /// and later RenderCore calls find nothing pending.
        /// </summary>
        private void RenderHelper(Description description, Control container, bool isDelta, bool skipApply, bool cleanupUnusedRefs) {
            if (!_states.ContainsKey(container)) {
                _states[container] = new ContainerState();
                _states[container].Container = container;
            }
            _pendingDescription[container] = description;
            _pendingDescriptionIsDelta[container] = isDelta;
            _pendingDescriptionSkipApply[container] = skipApply;
            _pendingCleanupUnusedRefs[container] = cleanupUnusedRefs;
            OnUIThread(container, () => {
                RenderCore(container);
            });
        }

        private void OnUIThread(Control c, System.Action p) {
            Adapter.OnUIThread(c, p);
        }

        /// <summary>
        /// Consumes the pending request, builds the new tree and diffs it against the current one.
        /// It then either applies the actions to the live objects or, with skipApply, only updates
        /// the tree and links it to objects that already exist.
        /// </summary>
        private void RenderCore(Control container) {
            if (_pendingDescription.ContainsKey(container)) {
                bool isDelta = _pendingDescriptionIsDelta.ContainsKey(container) ? _pendingDescriptionIsDelta[container] : false;
                bool skipApply = _pendingDescriptionSkipApply.ContainsKey(container) ? _pendingDescriptionSkipApply[container] : false;
                Description desc = _pendingDescription[container];
                _pendingDescription.Remove(container);
                DescriptionTreeNode newTree = DescriptionTreeBuilder.CreateTreeWithOptions(Context, desc, this.PreserveKeyOrder);
                DescriptionTreeNode oldTree = null;
                if (_currentDescription.ContainsKey(container)) {
                    oldTree = _currentDescription[container];
                }
                List<DescriptionTreeAction> actions = DescriptionTreeReconciler.DiffTrees(oldTree, newTree, isDelta);
                // A delta diff describes only changes. It is merged into the current tree, and the
                // actions are recomputed as a full diff from a copy of the pre-merge tree to the
                // merged tree, so the live objects receive exactly the merged changes.
                if (!skipApply && isDelta) {
                    newTree = oldTree.Clone();
                    DescriptionTreeReconciler.ApplyDiff(oldTree, actions);
                    DescriptionTreeNode tmp = oldTree;

                    oldTree = newTree;
                    newTree = tmp;

                    actions = DescriptionTreeReconciler.DiffTrees(oldTree, newTree, false);
                }
                // skipApply mutates the current tree in place with the diff and reconciles
                // ContainerState by hand. No RenderDiff runs, so the objects are assumed to
                // already match.
                if (skipApply) {
                    DiffApplyInfo applyInfo = DescriptionTreeReconciler.ApplyDiff(oldTree, actions);

                    if (!_states.ContainsKey(container)) {
                        _states.Add(container, new ContainerState() { Container = container });
                    }
                    ContainerState state = _states[container];
                    // Components for nodes that left the tree are destroyed, which also drops
                    // their ref bindings and registrations.
                    if (applyInfo.RemovedIds.Count > 0) {
                        // remove components
                        foreach (long id in applyInfo.RemovedIds) {
                            // find target for given node id
                            if (state.HasComponent(id)) {
                                object component = state.GetComponent(id);
                                this.DestroyObject(container, component, state);
                            }
                        }
                    }

                    // For new nested objects, the object already sitting in the target's property
                    // is adopted under the new node's id instead of creating a new one.
                    if (applyInfo.NewPropertyValues.Count > 0) {
                        // add components
                        foreach (DescriptionTreeAction act in applyInfo.NewPropertyValues) {
                            object target = GetTarget(container, state, act);
                            object val = Adapter.GetPropertyValue(target, act.PropertyName);
                            if (val != null && !state.HasComponentObject(val)) {
                                object valVal = act.NewValue;
                                if (valVal is DescriptionTreeNode) {
                                    long id = ((DescriptionTreeNode)valVal).Id;
                                    state.AddComponent(container, id, val, (DescriptionTreeNode)valVal, ProvideRefValueCore, act.TargetNode.Id);
                                }
                            }
                        }
                    }
                    // A new root node becomes the container's current tree directly.
                    if (applyInfo.NewRootContent.Count > 0) {
                        foreach (DescriptionTreeAction act in applyInfo.NewRootContent) {
                            object val = act.NewValue;
                            if (val != null && !state.HasComponentObject(val)) {
                                object valVal = act.NewValue;
                                if (valVal is DescriptionTreeNode) {
                                    long id = ((DescriptionTreeNode)valVal).Id;
                                    _currentDescription[container] = (DescriptionTreeNode)valVal;
                                }
                            }
                        }
                    }

                    // New collection items are matched to existing collection members by their
                    // Name value, so only named description items are linked. Unnamed ones are
                    // ignored.
                    if (applyInfo.NewCollectionContent.Count > 0) {
                        // add components
                        foreach (DescriptionTreeAction act in applyInfo.NewCollectionContent) {
                            object[] contents = (System.Object[])act.TargetNode.Get(act.PropertyName).Value;
                            if (contents != null) {
                                Dictionary<string, DescriptionTreeNode> map = new Dictionary<string, DescriptionTreeNode>();
                                for (int i = 0; i < contents.Length; i++) {
                                    object item = contents[i];
                                    if (item is DescriptionTreeNode) {
                                        DescriptionTreeNode node = (DescriptionTreeNode)item;
                                        if (node.Has("Name")) {
                                            map[(string)node.Get("Name").Value] = node;
                                        }
                                    }
                                }
                                if (map.Count == 0) continue;
                                object rootChildInst = GetTarget(container, state, act);
                                // A collection property that is null on the live object has
                                // nothing to adopt, so it is skipped.
                                if (Adapter.GetPropertyValue(rootChildInst, act.PropertyName) == null) {
                                    continue;
                                }
                                int j = 0;
                                // Members already registered are left alone. Members whose Name is
                                // in the map are registered under the matching node's id.
                                Adapter.ForPropertyValueItem(rootChildInst, act.PropertyName, (item) => {
                                    if (map.ContainsKey(Adapter.GetPropertyValue(item, "Name").ToString())) {
                                        if (state.HasComponentObject(item)) {
                                            return;
                                        }
                                        DescriptionTreeNode node = map[Adapter.GetPropertyValue(item, "Name").ToString()];
                                        if (node != null) {
                                            long id = node.Id;
                                            state.AddComponent(container, id, item, node, ProvideRefValueCore, act.TargetNode.Id);
                                        }
                                    }
                                    j++;
                                });
                            }
                        }
                    }

                } else {
                    // Only the non-skip path replaces the current tree here. In the skip path the
                    // tree was already updated in place or swapped for a new root.
                    _currentDescription[container] = newTree;
                }
                if (!skipApply) {
                    this.RenderDiff(container, actions);
                }
                // Cleanup happens after the diff has been queued. Dropping the state means the
                // container starts fresh on its next render.
                if (_pendingCleanupUnusedRefs[container]) {
                    RemoveUnusedRefs(container);
                    if (_states.ContainsKey(container)) {
                        _states.Remove(container);
                    }
                }
            }
        }

        /// <summary>
        /// Stores a user value on the UI thread. Every property bound to a ref of that name is
        /// updated through the ref's change notification.
        /// </summary>
        public void ProvideRefValue(Control container, string refName, object value) {
            OnUIThread(container, () => {
                if (!_states.ContainsKey(container)) {
                    _states.Add(container, new ContainerState() { Container = container });
                }
                ContainerState state = _states[container];
                ProvideRefValueCore(container, refName, value, true);
            });

        }

        /// <summary>
        /// Removes a user value. Bound properties then receive the system value for that name if
        /// one exists, or null otherwise.
        /// </summary>
        public void RemoveRefValue(Control container, string refName) {
            OnUIThread(container, () => {
                if (!_states.ContainsKey(container)) {
                    _states.Add(container, new ContainerState() { Container = container });
                }
                ContainerState state = _states[container];
                RemoveRefValueCore(container, refName, true);
            });
        }

        /// <summary>
        /// Drops every ref that no property still uses (RefCount 0). A ref counts as a user ref
        /// when its name is in the user store, and otherwise its system value is removed.
        /// </summary>
        private void RemoveUnusedRefs(Control container) {
            ContainerState state = _states[container];

            List<string> toRemove = new List<string>();
            foreach (string k in this._refs.Keys) {
                if (_refs[k].RefCount == 0) {
                    toRemove.Add(k);
                }
            }
            for (int i = 0; i < toRemove.Count; i++) {
                // Ref names are already full keys, possibly namespaced, so namespacing is switched
                // off to avoid prefixing them again and is restored after each removal.
                bool prev = this.ShouldNamespaceSystemRefValues;
                this.ShouldNamespaceSystemRefValues = false;
                RemoveRefValueCore(container, toRemove[i], this._userValues.ContainsKey(toRemove[i]));
                this.ShouldNamespaceSystemRefValues = prev;
            }
        }

        /// <summary>
        /// Clears all user ref values for every container, not just this one. The container only
        /// chooses the UI thread context.
        /// </summary>
        public void ClearRefValues(Control container) {
            OnUIThread(container, () => {
                if (!_states.ContainsKey(container)) {
                    _states.Add(container, new ContainerState() { Container = container });
                }
                ContainerState state = _states[container];
                ClearUserRefValues();
            });
        }

        /// <summary>
        /// A container is idle when no drain is running or paused and no action batches are queued.
        /// </summary>
        private bool IsIdle(Control container) {
            if (_actionsRunning.ContainsKey(container) && _actionsRunning[container]) {
                return false;
            }
            if (_queuedActions.ContainsKey(container) && _queuedActions[container].Count > 0) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the action at once when the container is idle. Otherwise it waits until DoActions
        /// finishes the queue.
        /// </summary>
        public void QueueForIdle(Control container, System.Action action) {
            OnUIThread(container, () => {
                if (IsIdle(container)) {
                    action();
                    return;
                }
                if (!_idleActions.ContainsKey(container)) {
                    _idleActions[container] = new List<System.Action>();
                }
                _idleActions[container].Add(action);
            });
        }

        /// <summary>
        /// Works from a copy of the list, so actions that queue more work do not change the list
        /// being iterated.
        /// </summary>
        public void TryFlushIdleActions(Control container) {
            if (IsIdle(container) && _idleActions.ContainsKey(container)) {
                List<System.Action> actions = new List<System.Action>(_idleActions[container]);
                _idleActions[container].Clear();
                for (int i = 0; i < actions.Count; i++) {
                    actions[i]();
                }
            }
        }

        private void RenderDiff(Control container, List<DescriptionTreeAction> diff) {
            ContainerState state = _states[container];
            this.ProcessActions(container, state, diff);
        }

        /// <summary>
        /// Called from adapter callbacks once a paused root operation completes. fromSleep lets
        /// DoActions pass its running guard, which is still set from the pause.
        /// </summary>
        private void ResumeActions(Control container, ContainerState state) {
            if (this.IsProceedOnErrorEnabled) {
                try {
                    this.DoActions(container, state, true);
                } catch (System.Exception) {
                    _actionsRunning[container] = false;
                }
            } else {
                this.DoActions(container, state, true);
            }
        }

        /// <summary>
        /// Starts a drain for newly queued actions. It returns at once if one is running or paused,
        /// and the new batch waits behind it.
        /// </summary>
        private void TryActions(Control container, ContainerState state) {
            if (this.IsProceedOnErrorEnabled) {
                try {
                    this.DoActions(container, state, false);
                } catch (System.Exception) {
                    _actionsRunning[container] = false;
                }
            } else {
                this.DoActions(container, state, false);
            }
        }

        /// <summary>
        /// Drains queued batches in order. An action that returns false, such as a root replacement
        /// whose adapter callback has not yet run, stops the drain and leaves _actionsRunning true
        /// so the rest waits for ResumeActions.
        /// </summary>
        private void DoActions(Control container, ContainerState state, bool fromSleep = false) {
            if (!fromSleep && _actionsRunning.ContainsKey(container) && _actionsRunning[container]) {
                return;
            }
            _actionsRunning[container] = true;
            bool keepRunning = true;
            while (keepRunning && _queuedActions[container].Count > 0) {
                // Empty batches, including the one just finished, are discarded before picking the
                // next.
                while (_queuedActions[container].Count > 0 && _queuedActions[container].Peek().Count < 1) {
                    _queuedActions[container].Dequeue();
                }
                if (_queuedActions[container].Count < 1) {
                    break;
                }
                Queue<DescriptionTreeAction> childQueue = _queuedActions[container].Peek();
                while (childQueue.Count > 0) {
                    DescriptionTreeAction act = childQueue.Dequeue();
                    // The action is dequeued before it runs, so after a pause the drain resumes
                    // with the next action, not the paused one.
                    keepRunning = this.ProcessAction(container, state, act);
                    if (!keepRunning) {
                        break;
                    }
                }
            }
            // While paused the flag stays set, so IsIdle stays false and idle actions keep
            // waiting.
            if (keepRunning) {
                _actionsRunning[container] = false;
            }
            if (IsIdle(container)) {
                TryFlushIdleActions(container);
            }
        }

        /// <summary>
        /// Wraps one diff as a single batch so its actions stay together and run after any earlier
        /// batch.
        /// </summary>
        private void ProcessActions(Control container, ContainerState state, List<DescriptionTreeAction> actions) {
            Queue<DescriptionTreeAction> actq = new Queue<DescriptionTreeAction>();
            for (int i = 0; i < actions.Count; i++) {
                actq.Enqueue(actions[i]);
            }
            if (!_queuedActions.ContainsKey(container)) {
                _queuedActions.Add(container, new Queue<Queue<DescriptionTreeAction>>());
            }
            _queuedActions[container].Enqueue(actq);
            this.TryActions(container, state);
        }

        /// <summary>
        /// Runs actions at once, outside the queue, and ignores their results. It is used to set
        /// the properties of an object just created for a node.
        /// </summary>
        private void ProcessActionsImmediate(Control container, ContainerState state, List<DescriptionTreeAction> actions) {
            for (int i = 0; i < actions.Count; i++) {
                this.ProcessAction(container, state, actions[i]);
            }
        }

        /// <summary>
        /// Dispatches on the action type. Any type not listed counts as finished, so the drain
        /// continues.
        /// </summary>
        private bool ProcessAction(Control container, ContainerState state, DescriptionTreeAction action) {
            switch (action.ActionType) {
                case DescriptionTreeActionType.ClearItems:
                    return this.ProcessClearItemsAction(container, state, action);
                case DescriptionTreeActionType.InsertItem:
                    return this.ProcessInsertItemAction(container, state, action);
                case DescriptionTreeActionType.RemoveItem:
                    return this.ProcessRemoveItemAction(container, state, action);
                case DescriptionTreeActionType.ReplaceItem:
                    return this.ProcessReplaceItemAction(container, state, action);
                case DescriptionTreeActionType.ResetProperty:
                    return this.ProcessResetPropertyAction(container, state, action);
                case DescriptionTreeActionType.UpdateProperty:
                    return this.ProcessUpdatePropertyAction(container, state, action);
            }
            return true;
        }

        private bool ProcessUpdatePropertyAction(Control container, ContainerState state, DescriptionTreeAction action) {
            object target = GetTarget(container, state, action);
            UpdatePropertyOnTarget(container, state, action, target);
            return true;
        }

        /// <summary>
        /// Coerces the raw description value to the platform type, transforms it, and lets target
        /// listeners claim it. Otherwise it writes it as a collection or a single property.
        /// </summary>
        private bool UpdatePropertyOnTarget(Control container, ContainerState state, DescriptionTreeAction action, object target) {
            object val = this.GetCoercedValue(action, container, state);
            val = Transformer.Transform(this.Platform, val, action);
            bool handled = false;
            // Every handler is called even after one returns true, and the path is computed again
            // for each one.
            if (_targetUpdatingHandlers != null && _targetUpdatingHandlers.Count > 0) {
                for (int i = 0; i < _targetUpdatingHandlers.Count; i++) {
                    ComponentRendererTargetPropertyUpdatingHandler lookupHandler = _targetUpdatingHandlers[i];
                    string path = GetPropertyPath(container, action);
                    if (lookupHandler(path, target, val)) {
                        handled = true;
                    }
                }
            }
            // A node's Type chooses which class is created and is never set as a property.
            if (action.PropertyName == "Type" || action.PropertyName == "type") {
                handled = true;
            }
            if (handled) {
                return true;
            }

            if (action.PropertyMetadata != null && action.PropertyMetadata.KnownType == TypeDescriptionWellKnownType.Collection) {
                SetOrUpdateCollectionOnTarget(container, state, action.GetPlatformPropertyName(this.Platform), action.PropertyMetadata, val, target);
            } else {
                this.SetPropertyOnTarget(container, state, action.GetPlatformPropertyName(this.Platform), action.PropertyMetadata, val, action.OldValue, target);
            }
            return true;
        }

        /// <summary>
        /// Builds the listener path: "Title" for a root property and, for example,
        /// "Series[0].Brush" for a property of the first series item.
        /// </summary>
        private string GetPropertyPath(Control container, DescriptionTreeAction action) {
            DescriptionTreeNode node = action.TargetNode;
            string path = "";
            if (node != _currentDescription[container]) {
                path = GetPathToNode(container, node);
            }
            if (path.Length > 0) {
                path += ".";
            }
            path += action.PropertyName;
            return path;
        }

        /// <summary>
        /// Returns "" for a null node or a node not found under the container's current tree.
        /// </summary>
        private string GetPathToNode(Control container, DescriptionTreeNode node) {
            if (node == null) {
                return "";
            }
            System.Tuple<bool, string> res = this.GetPathToNodeHelper("", _currentDescription[container], node);
            if (res.Item1) {
                return res.Item2;
            }
            return "";
        }

        /// <summary>
        /// Depth-first search by node id through nested nodes and collection items. currPath gains
        /// its trailing dot once, before the children are scanned.
        /// </summary>
        private System.Tuple<bool, string> GetPathToNodeHelper(string currPath, DescriptionTreeNode currNode, DescriptionTreeNode findNode) {
            if (currNode == findNode) {
                return new System.Tuple<bool, string>(true, currPath);
            }
            if (currPath.Length > 0) {
                currPath += ".";
            }
            List<DescriptionPropertyValue> values = currNode.Items();
            for (int i = 0; i < values.Count; i++) {
                DescriptionPropertyValue val = values[i];
                if (val.Value is DescriptionTreeNode) {
                    if (((DescriptionTreeNode)val.Value).Id == findNode.Id) {
                        currPath += val.PropertyName;
                        return new System.Tuple<bool, string>(true, currPath);
                    }
                    string tmpPath = currPath + val.PropertyName;
                    System.Tuple<bool, string> res = this.GetPathToNodeHelper(tmpPath, (DescriptionTreeNode)val.Value, findNode);
                    if (res.Item1) {
                        return res;
                    }
                }
                if (val.Metadata != null && val.Metadata.KnownType == TypeDescriptionWellKnownType.Collection) {
                    object[] arr = (object[])val.Value;
                    for (int j = 0; j < arr.Length; j++) {
                        if (arr[j] is DescriptionTreeNode) {
                            DescriptionTreeNode item = (DescriptionTreeNode)arr[j];
                            if (item.Id == findNode.Id) {
                                // Collection items get an index suffix, so node id 7 at position 2
                                // of Series yields "Series[2]".
                                currPath += val.PropertyName + "[" + j + "]";
                                return new System.Tuple<bool, string>(true, currPath);
                            }
                            string tmpPath = currPath + val.PropertyName + "[" + j + "]";
                            System.Tuple<bool, string> res = this.GetPathToNodeHelper(tmpPath, item, findNode);
                            if (res.Item1) {
                                return res;
                            }

                        }
                    }
                }
            }
            return new System.Tuple<bool, string>(false, currPath);
        }

        /// <summary>
        /// Property listeners see the value first. The adapter then sets or updates the collection
        /// on the target.
        /// </summary>
        private bool SetOrUpdateCollectionOnTarget(Control container, ContainerState state, string propertyName, TypeDescriptionMetadata propertyMetadata, object value, object target) {
            if (_updatingHandlers.ContainsKey(propertyName)) {
                foreach (ComponentRendererPropertyUpdatingHandler handler in _updatingHandlers[propertyName]) {
                    handler(propertyName, target, value);
                }
            }
            Adapter.SetOrUpdateCollectionOnTarget(container, propertyName, propertyMetadata, Context, target, value);
            return true;
        }

        /// <summary>
        /// Converts a description value to what the platform property expects, based on the
        /// metadata's known type. Without metadata the raw value is used, and DataTemplate, IList
        /// and Void always yield null.
        /// </summary>
        private object GetCoercedValue(DescriptionTreeAction action, Control container, ContainerState state) {
            if (action.PropertyMetadata == null) {
                return action.NewValue;
            }
            switch (action.PropertyMetadata.KnownType) {
                case TypeDescriptionWellKnownType.Array:
                    return CoerceToArray(action, container, state);
                case TypeDescriptionWellKnownType.Boolean:
                    return CoerceToBoolean(action);
                case TypeDescriptionWellKnownType.Brush:
                    return CoerceToBrush(action);
                case TypeDescriptionWellKnownType.BrushCollection:
                    return CoerceToBrushCollection(action);
                case TypeDescriptionWellKnownType.DoubleCollection:
                    return CoerceToDoubleCollection(action);
                case TypeDescriptionWellKnownType.Collection:
                    return CoerceToArray(action, container, state);
                case TypeDescriptionWellKnownType.Color:
                    return CoerceToColor(action);
                case TypeDescriptionWellKnownType.ColorCollection:
                    return CoerceToColorCollection(action);
                case TypeDescriptionWellKnownType.DataRef:
                    return this.SetUpDataRef(action, state);
                case TypeDescriptionWellKnownType.TemplateRef:
                    return this.SetUpTemplateRef(action, state);
                case TypeDescriptionWellKnownType.DataTemplate:
                    return null;
                case TypeDescriptionWellKnownType.Date:
                    return this.CoerceToDate(action);
                case TypeDescriptionWellKnownType.EventRef:
                    return this.SetUpEventRef(action, state);
                case TypeDescriptionWellKnownType.ExportedType:
                    return CoerceToExportedType(action, container, state);
                case TypeDescriptionWellKnownType.IList:
                    return null;
                case TypeDescriptionWellKnownType.MethodRef:
                    return this.SetUpMethodRef(action, state);
                case TypeDescriptionWellKnownType.Number:
                    return CoerceToNumber(action);
                case TypeDescriptionWellKnownType.Point:
                    return CoerceToPoint(action);
                case TypeDescriptionWellKnownType.Rect:
                    return CoerceToRect(action);
                case TypeDescriptionWellKnownType.Size:
                    return CoerceToSize(action);
                case TypeDescriptionWellKnownType.String:
                    return CoerceToString(action);
                case TypeDescriptionWellKnownType.TimeSpan:
                    return this.CoerceToTimeSpan(action);
                case TypeDescriptionWellKnownType.Unknown:
                    return this.CoerceUnknown(action, container, state);
                case TypeDescriptionWellKnownType.Void:
                    return null;
            }
            return null;
        }

        private object CoerceUnknown(DescriptionTreeAction action, Control container, ContainerState state) {
            return CoerceUnknownValue(action.NewValue, action, container, state);
        }

        /// <summary>
        /// Only EmbeddedRef nodes are resolved, through CreateObject and the lookup handlers. Other
        /// values pass through unchanged.
        /// </summary>
        private object CoerceUnknownValue(object value, DescriptionTreeAction action, Control container, ContainerState state) {
            if (value is DescriptionTreeNode) {
                DescriptionTreeNode nde = (DescriptionTreeNode)value;
                if ("EmbeddedRef" == nde.Type) {
					return CreateObject(nde.Type, value, container, state, false, action.TargetNode.Id, action.PropertyMetadata);
                }
            }
            return value;
        }

        internal virtual object CoerceToTimeSpan(DescriptionTreeAction action) {
            return action.NewValue;
        }

        private object CoerceToString(DescriptionTreeAction action) {
            if (action.NewValue == null) {
                return null;
            }
            return action.NewValue.ToString();
        }

        internal virtual object CoerceToSize(DescriptionTreeAction action) {
            SizeDescription size = (SizeDescription)action.NewValue;
            return new System.Drawing.SizeF((float)size.Width, (float)size.Height);
        }

        internal virtual object CoerceToRect(DescriptionTreeAction action) {
            RectDescription rect = (RectDescription)action.NewValue;
            return new Infragistics.Win.DataVisualization.Rectangle(rect.Left, rect.Top, rect.Width, rect.Height);
        }

        internal virtual object CoerceToPoint(DescriptionTreeAction action) {
            PointDescription point = (PointDescription)action.NewValue;
            return new Infragistics.Win.DataVisualization.Point(point.X, point.Y);
        }

        /// <summary>
        /// A missing number becomes NaN for double and float properties and 0 for every other
        /// numeric type.
        /// </summary>
        private object CoerceToNumber(DescriptionTreeAction action) {
            if (action.NewValue == null) {
                if (action.PropertyMetadata != null) {
                    if (action.PropertyMetadata.SpecificType == "double" ||
                        action.PropertyMetadata.SpecificType == "float") {
                        return double.NaN;
                    }
                }
                return 0;
            }
            return action.NewValue;
        }

        /// <summary>
        /// Method, event, data and template refs all become the shared DescriptionRef for the named
        /// ref. The property is wired to its value later in SetPropertyOnTarget.
        /// </summary>
        private object SetUpMethodRef(DescriptionTreeAction action, ContainerState state) {
            if (action.NewValue != null) {
                return CreateRef((string)action.NewValue, state);
            }
            return null;
        }

        /// <summary>
        /// Returns the existing ref for a name or registers a new one, so every property naming the
        /// same ref shares one object.
        /// </summary>
        internal DescriptionRef CreateRef(string name, ContainerState state) {
            if (_refs.ContainsKey(name)) {
                return _refs[name];
            }
            DescriptionRef r = new DescriptionRef(name);
            _refs.Add(name, r);
            return r;
        }

        /// <summary>
        /// The node's own Type overrides the metadata type, so a description can choose a subclass
        /// of the declared property type.
        /// </summary>
        private object CoerceToExportedType(DescriptionTreeAction action, Control container, ContainerState state) {
            string desc = action.PropertyMetadata.SpecificType;
            if (desc == null) {
                desc = action.PropertyMetadata.SpecificExternalType;
            }
            if (action.NewValue is DescriptionTreeNode) {
                DescriptionTreeNode node = (DescriptionTreeNode)action.NewValue;
                if (node.Has("Type")) {
                    desc = (string)node.Get("Type").Value;
                }
            }
            return CreateObject(desc, action.NewValue, container, state, false, action.TargetNode.Id, action.PropertyMetadata);
        }

        private object SetUpEventRef(DescriptionTreeAction action, ContainerState state) {
            if (action.NewValue != null) {
                return CreateRef((string)action.NewValue, state);
            }
            return null;
        }

        /// <summary>
        /// An unboxing cast: the value must already be a DateTime, and null throws here.
        /// </summary>
        private object CoerceToDate(DescriptionTreeAction action) {
            return (System.DateTime)action.NewValue;
        }

        private object SetUpDataRef(DescriptionTreeAction action, ContainerState state) {
            if (action.NewValue != null) {
                return CreateRef((string)action.NewValue, state);
            }
            return null;
        }

        private object SetUpTemplateRef(DescriptionTreeAction action, ContainerState state) {
            if (action.NewValue != null) {
                return CreateRef((string)action.NewValue, state);
            }
            return null;
        }


        /// <summary>
        /// A null color string maps to Transparent. Other strings are parsed as CSS colors.
        /// </summary>
        protected virtual object ToColor(string color) {
            if (color == null) {
                return System.Drawing.Color.Transparent;
            }
            return CSSColorUtil.StringToColor(color).ToColor();
        }

        /// <summary>
        /// Each element must be a color string. The context builds the platform color collection
        /// from the converted array.
        /// </summary>
        private object CoerceToColorCollection(DescriptionTreeAction action) {
            object[] arr = (object[])action.NewValue;
            if (arr == null) {
                return null;
            }
            object[] colors = new object[arr.Length];
            for (int i = 0; i < arr.Length; i++) {
                colors[i] = this.ToColor((string)arr[i]);
            }
            return Context.CreateColorCollection(colors);
        }

        private object CoerceToColor(DescriptionTreeAction action) {
            return this.ToColor((string)action.NewValue);
        }

        private object CoerceToBrushCollection(DescriptionTreeAction action) {
            object[] arr = (object[])action.NewValue;
            if (arr == null) {
                return null;
            }
            object[] brushes = new object[arr.Length];
            for (int i = 0; i < arr.Length; i++) {
                brushes[i] = this.ToBrush((string)arr[i]);
            }
            return Context.CreateBrushCollection(brushes);
        }

        /// <summary>
        /// Each element must be a boxed double, so a boxed int would fail the cast.
        /// </summary>
        private object CoerceToDoubleCollection(DescriptionTreeAction action) {
            object[] arr = (object[])action.NewValue;
            if (arr == null) {
                return null;
            }
            object[] values = new object[arr.Length];
            for (int i = 0; i < arr.Length; i++) {
                values[i] = (double)arr[i];
            }
            return Context.CreateDoubleCollection(values);
        }

        /// <summary>
        /// A null brush string stays null. Other strings are parsed as CSS brushes and wrapped as a
        /// platform brush.
        /// </summary>
        protected virtual object ToBrush(string v) {
            if (v == null) {
                return null;
            }
            return Infragistics.Win.DataVisualization.Brush.FromBrush(CSSColorUtil.StringToBrush(v));
        }

        private object CoerceToBrush(DescriptionTreeAction action) {
            return this.ToBrush((string)action.NewValue);
        }

        /// <summary>
        /// An unboxing cast: the value must be a bool, and null throws.
        /// </summary>
        private object CoerceToBoolean(DescriptionTreeAction action) {
            return (bool)action.NewValue;
        }

        /// <summary>
        /// Listeners are kept in a list, so adding the same handler twice makes it run twice.
        /// </summary>
        public void AddTargetPropertyUpdatingListener(ComponentRendererTargetPropertyUpdatingHandler handler) {
            _targetUpdatingHandlers.Add(handler);
        }

        public void RemoveTargetPropertyUpdatingListener(ComponentRendererTargetPropertyUpdatingHandler handler) {
            _targetUpdatingHandlers.Remove(handler);
        }

        public void AddPropertyUpdatingListener(string propertyName, ComponentRendererPropertyUpdatingHandler handler) {
            if (!_updatingHandlers.ContainsKey(propertyName)) {
                _updatingHandlers.Add(propertyName, new List<ComponentRendererPropertyUpdatingHandler>());
            }
            _updatingHandlers[propertyName].Add(handler);
        }

        public void AddReferenceLookupListener(ComponentRendererReferenceLookupHandler handler) {
            _lookupHandlers.Add(handler);
        }

        public void RemoveReferenceLookupListener(ComponentRendererReferenceLookupHandler handler) {
            _lookupHandlers.Remove(handler);
        }

        /// <summary>
        /// The key is removed once its last handler goes, keeping the ContainsKey checks on hot
        /// paths fast.
        /// </summary>
        public void RemovePropertyUpdatingListener(string propertyName, ComponentRendererPropertyUpdatingHandler handler) {
            if (_updatingHandlers.ContainsKey(propertyName)) {
                _updatingHandlers[propertyName].Remove(handler);
                if (_updatingHandlers[propertyName].Count == 0) {
                    _updatingHandlers.Remove(propertyName);
                }
            }
        }

        public void AddNamespaceLookupListener(ComponentNamespaceLookupHandler handler) {
            _namespaceLookupHandlers.Add(handler);
        }

        public void RemoveNamespaceLookupListener(ComponentNamespaceLookupHandler handler) {
            _namespaceLookupHandlers.Remove(handler);
        }

        /// <summary>
        /// Builds a typed array for an array or collection property. Each element is created from
        /// the element type or the node's own Type. The array type comes from the property-level
        /// type, so "double" yields a double[].
        /// </summary>
        private object CoerceToArray(DescriptionTreeAction action, Control container, ContainerState state) {
            if (action.NewValue == null) {
                return null;
            }
            object[] navs = (object[])action.NewValue;
            List<object> list = new List<object>();
            string spec = action.PropertyMetadata.SpecificType;
            if (spec == null) {
                spec = action.PropertyMetadata.SpecificExternalType;
            }
            if (action.PropertyMetadata.KnownType == TypeDescriptionWellKnownType.Collection) {
                spec = action.PropertyMetadata.CollectionElementType;
                if (spec == null) {
                    spec = action.PropertyMetadata.SpecificExternalType;
                }
            }
            for (int i = 0; i < navs.Length; i++) {
                string specForElement = spec;
                if (navs[i] is DescriptionTreeNode) {
                    DescriptionTreeNode nde = (DescriptionTreeNode)navs[i];
                    if (nde.Has("Type")) {
                        specForElement = (string)nde.Get("Type").Value;
                    }
                }
                object obj = CreateObject(specForElement, navs[i], container, state, false, action.TargetNode.Id, action.PropertyMetadata);
                list.Add(obj);
            }
            System.Collections.IList arr = (System.Collections.IList)System.Activator.CreateInstance(this.GetObjectTypeForArray(spec).MakeArrayType(), new object[] { list.Count });
            for (int i = 0; i < arr.Count; i++) {
                arr[i] = list[i];
            }
            return arr;
        }

        /// <summary>
        /// Common lowercase primitive names map directly, and any other name is resolved by the
        /// context.
        /// </summary>
        protected virtual System.Type GetObjectTypeForArray(string specificType) {
            switch (specificType) {
                case "string":
                    return typeof(string);
                case "double":
                    return typeof(double);
                case "int":
                    return typeof(int);
                case "object":
                    return typeof(object);
                case "bool":
                    return typeof(bool);
            }
            return Context.GetObjectType(specificType);
        }

        /// <summary>
        /// A ref value is set at once if available. Otherwise the adapter is told it is pending,
        /// and a change handler keeps the property in step with later values.
        /// </summary>
        private void SetPropertyOnTarget(Control container, ContainerState state, string propertyName, TypeDescriptionMetadata metadata, object value, object oldValue, object target) {
            if (value is DescriptionRef) {
                DescriptionRef r = (DescriptionRef)value;
                bool skipRefMapping = false;
                // If the property was already bound to the same ref, the existing handler is kept,
                // which avoids a duplicate registration. A different old ref is unbound from this
                // property first.
                if (oldValue != null && oldValue is string) {
                    if (this.HasRef((string)oldValue)) {
                        DescriptionRef oldRef = this.GetRef((string)oldValue);
                        if (oldRef.Equals(value)) {
                            skipRefMapping = true;
                        } else {
                            oldRef.UnregisterValueChanged(container, target, propertyName);
                        }
                    }
                }
                if (this.HasRefValue((DescriptionRef)value)) {
                    DescriptionRef rv = (DescriptionRef)value;
                    if (rv.Name != null && rv.Name.Length > 0 && _systemValues.ContainsKey(rv.Name)) {
                        rv.HasSystemValue = true;
                    }
                    value = this.GetRefValue((DescriptionRef)value);
                    this.SetPropertyValue(target, propertyName, metadata, value, oldValue, rv);
                } else {
                    // Without a value yet, the property is left to the adapter's pending handling
                    // until ProvideRefValue supplies one.
                    this.Adapter.OnPendingRef(target, propertyName, metadata, (DescriptionRef)value);
                }
                DescriptionRefValueChangedEventHandler valueChanged = null;
                // Each change reads the ref's current value, with user values before system
                // values, and writes it to the same target and property.
                valueChanged = (object rf, DescriptionRefValueChangedEventArgs args) => {
                    DescriptionRef rv = (DescriptionRef)rf;
                    if (rv.Name != null && rv.Name.Length > 0 && _systemValues.ContainsKey(rv.Name)) {
                        rv.HasSystemValue = true;
                    }
                    object val = this.GetRefValue((DescriptionRef)rf);
                    this.SetPropertyValue(target, propertyName, metadata, val, oldValue, rv);
                };
                if (!skipRefMapping) {
                    r.RegisterValueChanged(container, target, propertyName, valueChanged);
                }
            } else {
                this.SetPropertyValue(target, propertyName, metadata, value, oldValue, null);
            }
        }

        public bool HasUserRef(string name) {
            return _userValues.ContainsKey(name);
        }

        /// <summary>
        /// When true, system ref names are prefixed with the container's namespace, for example
        /// "ns/name", so equal names in different containers do not collide.
        /// </summary>
        public bool ShouldNamespaceSystemRefValues { get; set; }

        /// <summary>
        /// Stores the value in the user or system store, then notifies the matching ref with its
        /// old and new values. Storing a value for a name no property uses yet only fills the
        /// store.
        /// </summary>
        internal void ProvideRefValueCore(object container, string name, object value, bool isUserValue) {
            object oldValue = null;
            if (isUserValue) {
                if (_userValues.ContainsKey(name)) {
                    oldValue = _userValues[name];
                }
                _userValues[name] = value;
            } else {
                // Every namespace handler is called, and the result of the last one is used. An
                // empty result leaves the name unprefixed.
                if (this.ShouldNamespaceSystemRefValues) {
                    string ns = "";
                    if (this._namespaceLookupHandlers != null && this._namespaceLookupHandlers.Count > 0) {
                        for (int i = 0; i < this._namespaceLookupHandlers.Count; i++) {
                            ns = this._namespaceLookupHandlers[i](container);
                        }
                    }
                    if (!string.IsNullOrEmpty(ns)) {
                        name = ns + "/" + name;
                    }
                }
                if (_systemValues.ContainsKey(name)) {
                    oldValue = _systemValues[name];
                }
                _systemValues[name] = value;
                if (_refs.ContainsKey(name)) {
                    _refs[name].HasSystemValue = true;
                }
            }
            // The notification passes the value just stored, even when a user value of the same
            // name would win in GetRefValue.
            if (_refs.ContainsKey(name)) {
                _refs[name].NotifyChanged(oldValue, value);
            }
        }

        /// <summary>
        /// Removes a value, then notifies the ref with whatever GetRefValue now returns. A ref no
        /// longer used by any property is unregistered and dropped.
        /// </summary>
        public void RemoveRefValueCore(object container, string name, bool isUserValue) {
            object oldValue = null;
            if (isUserValue) {
                if (_userValues.ContainsKey(name)) {
                    oldValue = _userValues[name];
                }
                _userValues.Remove(name);
            } else {
                if (this.ShouldNamespaceSystemRefValues) {
                    string ns = "";
                    if (this._namespaceLookupHandlers != null && this._namespaceLookupHandlers.Count > 0) {
                        for (int i = 0; i < this._namespaceLookupHandlers.Count; i++) {
                            ns = this._namespaceLookupHandlers[i](container);
                        }
                    }
                    if (!string.IsNullOrEmpty(ns)) {
                        name = ns + "/" + name;
                    }
                }
                if (_systemValues.ContainsKey(name)) {
                    oldValue = _systemValues[name];
                }
                _systemValues.Remove(name);
            }
            if (_refs.ContainsKey(name)) {
                _refs[name].NotifyChanged(oldValue, this.GetRefValue(_refs[name]));
                if (_refs[name].RefCount <= 0) {
                    _refs[name].UnregisterAll();
                    _refs.Remove(name);
                }
            }
        }

        /// <summary>
        /// Keys are copied first because RemoveRefValueCore changes the dictionary being
        /// enumerated.
        /// </summary>
        public void ClearUserRefValues() {
            List<string> keysToRemove = new List<string>();
            foreach (string key in _userValues.Keys) {
                keysToRemove.Add(key);
            }
            foreach (string key in keysToRemove) {
                this.RemoveRefValueCore(null, key, true);
            }
        }

        internal bool HasRefValue(DescriptionRef r) {
            return _userValues.ContainsKey(r.Name) || _systemValues.ContainsKey(r.Name);
        }

        /// <summary>
        /// User values shadow system values of the same name. A name in neither store yields null.
        /// </summary>
        internal object GetRefValue(DescriptionRef r) {
            if (_userValues.ContainsKey(r.Name)) {
                return _userValues[r.Name];
            }
            if (_systemValues.ContainsKey(r.Name)) {
                return _systemValues[r.Name];
            }
            return null;
        }

        internal bool HasRef(string refName) {
            return _refs.ContainsKey(refName);
        }

        internal DescriptionRef GetRef(string refName) {
            return _refs[refName];
        }

        /// <summary>
        /// Lists ref names used by properties that have no value in either store yet.
        /// </summary>
        public string[] GetMissingRefs() {
            List<string> missing = new List<string>();
            foreach (string s in _refs.Keys) {
                if (!this.HasRefValue(_refs[s])) {
                    missing.Add(s);
                }
            }
            return missing.ToArray();
        }

        /// <summary>
        /// Returns a snapshot of every container, target and property currently bound to the named
        /// ref, or an empty array for an unknown name.
        /// </summary>
        public DescriptionRefTargetInfo[] GetRefChangeInfos(string refName) {
            List<DescriptionRefTargetInfo> list = new List<DescriptionRefTargetInfo>();
            if (_refs.ContainsKey(refName)) {
                foreach (RefValueChangedTarget ch in this._refs[refName].ValueChangedTargets) {
                    list.Add(new DescriptionRefTargetInfo() {
                        Container = ch.Container,
                        PropertyName = ch.PropertyName,
                        Target = ch.Target
                    });
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Looks up the live object recorded for the action's target node. A node never registered
        /// gives whatever ContainerState returns for an unknown id.
        /// </summary>
        private object GetTarget(Control container, ContainerState state, DescriptionTreeAction action) {
            object target = state.GetComponent(action.TargetNode.Id);
            return target;
        }

        private bool ProcessResetPropertyAction(Control container, ContainerState state, DescriptionTreeAction action) {
            object target = GetTarget(container, state, action);
            this.ResetPropertyOnTarget(container, state, action, target);
            return true;
        }

        private bool ResetPropertyOnTarget(Control container, ContainerState state, DescriptionTreeAction action, object target) {
            Adapter.ResetPropertyOnTarget(container, action.GetPlatformPropertyName(this.Platform), action.PropertyMetadata, target);
            return true;
        }

        /// <summary>
        /// A null target node means the action concerns the container's root object, not a
        /// collection.
        /// </summary>
        private bool ProcessReplaceItemAction(Control container, ContainerState state, DescriptionTreeAction action) {
            if (action.TargetNode == null) {
                return this.ReplaceRootItem(container, state, action);
            } else {
                object target = GetTarget(container, state, action);
                this.ReplaceItemInCollection(container, state, action, target);
            }
            return true;
        }

        /// <summary>
        /// The replacement is created and inserted before the old item's component is destroyed.
        /// Negative node ids are never looked up.
        /// </summary>
        private void ReplaceItemInCollection(Control container, ContainerState state, DescriptionTreeAction action, object target) {
            string propName = action.GetPlatformPropertyName(this.Platform);
            string spec = action.PropertyMetadata.CollectionElementType;
            if (spec == null) {
                spec = action.PropertyMetadata.SpecificExternalType;
            }
            object val = this.CreateObject(spec, action.NewValue, container, state, false, action.TargetNode.Id, action.PropertyMetadata);
            Adapter.ReplaceItemInCollection(propName, action.PropertyMetadata, target, action.NewIndex, val);
            if (action.OldValue != null && action.OldValue is DescriptionTreeNode) {
                long id = ((DescriptionTreeNode)action.OldValue).Id;
                if (id >= 0) {
                    object oldChild = state.GetComponent(id);
                    if (oldChild != null) {
                        this.DestroyObject(container, oldChild, state);
                    }
                }
            }
        }

        /// <summary>
        /// Destroys the current root, then asks the adapter for a new root of the node's type. The
        /// callback registers it with parent id -1 and sets all its properties at once.
        /// </summary>
        private bool ReplaceRootItem(Control container, ContainerState state, DescriptionTreeAction action) {
            object current = Adapter.GetRootObject(container);
            if (current != null) {
                this.DestroyObject(container, current, state);
            }
            if (action.NewValue is DescriptionTreeNode) {
                DescriptionTreeNode node = (DescriptionTreeNode)action.NewValue;
                bool finished = false;
                Adapter.ReplaceRootItem(container, node.Type, Context, (bool resumeRequired) => {
                    object val = Adapter.GetRootObject(container);
                    state.AddComponent(container, node.Id, val, node, ProvideRefValueCore, -1);
                    List<DescriptionTreeAction> acts = this.ToActions(node);
                    this.ProcessActionsImmediate(container, state, acts);
                    finished = true;
                    if (resumeRequired) {
                        this.ResumeActions(container, state);
                    }
                });
                // False means the callback has not run yet, which pauses DoActions until the
                // callback resumes it.
                return finished;
            } else {
                throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Unbinds the object from every ref, removes its registration if it has one (id -1 means
        /// untracked), then runs the platform cleanup.
        /// </summary>
        internal void DestroyObject(Control container, object current, ContainerState state) {
            long id = GetComponentId(container, current, state);
            foreach (DescriptionRef r in _refs.Values) {
                r.UnregisterAllValueChanged(current);
            }
            if (id != -1) {
                state.RemoveComponent(this, container, id, RemoveRefValueCore);
            }
            CleanupMethods.Cleanup(this.Platform, current);
        }

        private long GetComponentId(Control container, object current, ContainerState state) {
            return state.GetComponentId(current);
        }

        /// <summary>
        /// With no target node the root is removed. Otherwise an item is removed from the target's
        /// collection.
        /// </summary>
        private bool ProcessRemoveItemAction(Control container, ContainerState state, DescriptionTreeAction action) {
            if (action.TargetNode == null) {
                return this.RemoveRootItem(container, state, action);
            } else {
                object target = GetTarget(container, state, action);
                this.RemoveItemFromCollection(container, state, action, target);
            }
            return true;
        }


        /// <summary>
        /// The item is removed at its old index before its component is destroyed.
        /// </summary>
        private void RemoveItemFromCollection(Control container, ContainerState state, DescriptionTreeAction action, object target) {
            string propName = action.GetPlatformPropertyName(this.Platform);
            Adapter.RemoveItemFromCollection(propName, action.PropertyMetadata, target, action.OldIndex);
            if (action.OldValue != null && action.OldValue is DescriptionTreeNode) {
                long id = ((DescriptionTreeNode)action.OldValue).Id;
                if (id >= 0) {
                    object oldChild = state.GetComponent(id);
                    if (oldChild != null) {
                        this.DestroyObject(container, oldChild, state);
                    }
                }
            }
        }

        /// <summary>
        /// The current root is destroyed first, and the adapter's removal may complete later
        /// through the callback, like ReplaceRootItem.
        /// </summary>
        private bool RemoveRootItem(Control container, ContainerState state, DescriptionTreeAction action) {
            object current = Adapter.GetRootObject(container);
            if (current != null) {
                this.DestroyObject(container, current, state);
            }
            bool finished = false;
            Adapter.RemoveRootItem(container, Context, (bool resumeRequired) => {
                finished = true;
                if (resumeRequired) {
                    this.ResumeActions(container, state);
                }
            });
            return finished;
        }

        private bool ProcessInsertItemAction(Control container, ContainerState state, DescriptionTreeAction action) {
            if (action.TargetNode == null) {
                return this.AddRootItem(container, state, action);
            } else {
                object target = GetTarget(container, state, action);
                this.AddItemToCollection(container, state, action, target);
            }
            return true;
        }

        /// <summary>
        /// Same flow as ReplaceRootItem, but no existing root is destroyed first.
        /// </summary>
        private bool AddRootItem(Control container, ContainerState state, DescriptionTreeAction action) {
            if (action.NewValue is DescriptionTreeNode) {
                DescriptionTreeNode node = (DescriptionTreeNode)action.NewValue;
                bool finished = false;
                Adapter.ReplaceRootItem(container, node.Type, Context, (bool resumeRequired) => {
                    object val = Adapter.GetRootObject(container);
                    state.AddComponent(container, node.Id, val, node, ProvideRefValueCore, -1);
                    List<DescriptionTreeAction> acts = this.ToActions(node);
                    this.ProcessActionsImmediate(container, state, acts);
                    finished = true;
                    if (resumeRequired) {
                        this.ResumeActions(container, state);
                    }
                });
                return finished;
            } else {
                throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// The node's own Type overrides the collection's element type, so a series collection can
        /// hold different series classes.
        /// </summary>
        private void AddItemToCollection(Control container, ContainerState state, DescriptionTreeAction action, object target) {
            string propName = action.GetPlatformPropertyName(this.Platform);
            string spec = action.PropertyMetadata.CollectionElementType;
            if (action.NewValue is DescriptionTreeNode) {
                DescriptionTreeNode nde = (DescriptionTreeNode)action.NewValue;
                if (nde.Has("Type")) {
                    spec = (string)nde.Get("Type").Value;
                }
            }
            if (spec == null) {
                spec = action.PropertyMetadata.SpecificExternalType;
            }
            object val = this.CreateObject(spec, action.NewValue, container, state, false, action.TargetNode.Id, action.PropertyMetadata);
            Adapter.AddItemToCollection(propName, action.PropertyMetadata, target, action.NewIndex, val);
        }

        /// <summary>
        /// Produces the value for a description entry. Primitive types pass through, named nodes
        /// reuse an existing system object, EmbeddedRefs are resolved by lookup handlers, and other
        /// nodes create an object, register it and apply its properties at once.
        /// </summary>
        private object CreateObject(string type, object newValue, Control container, ContainerState state, bool skipTracking, long parentId, TypeDescriptionMetadata metadata) {
            if (this.IsPrimitiveType(type)) {
                return newValue;
            }
            object obj = null;
            // A named node whose name, possibly namespaced, is already a system ref value reuses
            // that object instead of creating a new one.
            if (newValue != null && newValue is DescriptionTreeNode) {
                DescriptionTreeNode nde = (DescriptionTreeNode)newValue;
                if (nde.Has("Name")) {
                    string name = (string)nde.Get("Name").Value;
                    if (!string.IsNullOrEmpty(name)) {
                        if (this.ShouldNamespaceSystemRefValues) {
                            string ns = "";
                            if (this._namespaceLookupHandlers != null && this._namespaceLookupHandlers.Count > 0) {
                                for (int i = 0; i < this._namespaceLookupHandlers.Count; i++) {
                                    ns = this._namespaceLookupHandlers[i](container);
                                }
                            }
                            if (!string.IsNullOrEmpty(ns)) {
                                name = ns + "/" + name;
                            }
                        }

                        if (_systemValues.ContainsKey(name)) {
                            obj = _systemValues[name];
                        }
                    }
                }
                if (obj == null) {
                    obj = Context.CreateObject(type, container);
                }
            } else if (newValue != null) {
                obj = Context.CreateObject(type, container);
            }
            if (newValue == null) {
                return obj;
            }
            if (newValue is DescriptionTreeNode) {
                DescriptionTreeNode nde = (DescriptionTreeNode)newValue;
                // RefType defaults to "uuid". The first lookup handler returning non-null supplies
                // the object, and null is returned when none does.
                if ("EmbeddedRef" == nde.Type) {
                    string refType = "uuid";
                    string value = null;
                    for (int i = 0; i < nde.Items().Count; i++) {
                        if (nde.Items()[i].PropertyName == "RefType") {
                            refType = (string)nde.Items()[i].Value;
                        }
                        if (nde.Items()[i].PropertyName == "Value") {
                            value = (string)nde.Items()[i].Value;
                        }
                    }
                    if (value != null) {
                        for (int i = 0; i < _lookupHandlers.Count; i++) {
                            object val = _lookupHandlers[i]((Control)container, refType, value);
                            if (val != null) {
                                return val;
                            }
                        }
                        return null;
                    }
                } else {
                    // The object is registered before its properties are applied so that nested
                    // children can record it as their parent.
                    state.AddComponent(container, nde.Id, obj, nde, ProvideRefValueCore, parentId);
                    List<DescriptionTreeAction> acts = this.ToActions(nde);

                    this.ProcessActionsImmediate(container, state, acts);
                    // skipTracking keeps the configured object but drops its registration.
                    if (skipTracking) {
                        state.RemoveComponent(this, container, nde.Id, RemoveRefValueCore);
                    }
                }
            }

            // A string given for a non-string, non-object type is treated as an enum name. An
            // "object" type returns the raw description value itself.
            bool isObject = type == "object" || type == "Object";
            if (!isObject && newValue is string && type.ToLower() != "string") {
                return CoerceToEnum(type, (string)newValue, metadata);
            }
            if (isObject) {
                return newValue;
            }
            return obj;
        }

        /// <summary>
        /// Type names checked both in lowercase and in .NET form. Values of these types are used as
        /// given, without creating an object.
        /// </summary>
        private bool IsPrimitiveType(string type) {
            return
                type == "int" || type == "Int32" ||
                type == "short" || type == "Int16" ||
                type == "double" || type == "Double" ||
                type == "float" || type == "Float" || type == "Single" || type == "single" ||
                type == "DateTime" ||
                type == "decimal" || type == "Decimal" ||
                type == "long" || type == "Int64" ||
                type == "byte" ||
                type == "bool" ||
                type == "string" || type == "String";
        }

        /// <summary>
        /// The context performs the conversion. AllowEnumIntCoerce lets subclasses stop integers
        /// from being accepted for enums.
        /// </summary>
        private object CoerceToEnum(string type, string newValue, TypeDescriptionMetadata metadata) {
            return Context.CoerceToEnum(type, newValue, metadata, this.AllowEnumIntCoerce());
        }

        protected virtual bool AllowEnumIntCoerce() {
            return true;
        }

        /// <summary>
        /// Turns every property of a new node into an update action. Properties marked MustBeFirst
        /// are moved to the front: A(first), B, C(first) run as C, A, B.
        /// </summary>
        private List<DescriptionTreeAction> ToActions(DescriptionTreeNode newValue) {
            List<DescriptionPropertyValue> vals = newValue.Items();
            List<DescriptionTreeAction> actions = new List<DescriptionTreeAction>();

            for (int i = 0; i < vals.Count; i++) {
                DescriptionTreeAction act = new DescriptionTreeAction();
                act.ActionType = DescriptionTreeActionType.UpdateProperty;
                act.PropertyName = vals[i].PropertyName;
                act.PropertyMetadata = vals[i].Metadata;
                act.TargetNode = newValue;
                act.CurrentNode = newValue;
                act.NewValue = vals[i].Value;
                if (act.PropertyMetadata != null && act.PropertyMetadata.MustBeFirst) {
                    actions.Insert(0, act);
                } else {
                    actions.Add(act);
                }
            }
            return actions;
        }


        private bool ProcessClearItemsAction(Control container, ContainerState state, DescriptionTreeAction action) {
            if (action.TargetNode == null) {
                return this.ClearRootItems(container, state, action);
            } else {
                object target = GetTarget(container, state, action);
                this.ClearCollection(container, state, action, target);
            }
            return true;
        }

        /// <summary>
        /// Clears the live collection, then destroys the components recorded for every old node
        /// item.
        /// </summary>
        private void ClearCollection(Control container, ContainerState state, DescriptionTreeAction action, object target) {
            string propName = action.GetPlatformPropertyName(this.Platform);
            Adapter.ClearCollection(target, propName, action.PropertyMetadata);
            if (action.OldValue != null && action.OldValue is System.Array) {
                object[] arr = (object[])action.OldValue;
                foreach (object obj in arr) {
                    if (obj != null && obj is DescriptionTreeNode) {
                        long id = ((DescriptionTreeNode)obj).Id;
                        if (id >= 0) {
                            object oldChild = state.GetComponent(id);
                            if (oldChild != null) {
                                this.DestroyObject(container, oldChild, state);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by direct sets and ref changes, so property listeners also see values that arrive
        /// through refs.
        /// </summary>
        private void SetPropertyValue(object target, string propertyName, TypeDescriptionMetadata metadata, object value, object oldValue, DescriptionRef sourceRef) {
            if (_updatingHandlers.ContainsKey(propertyName)) {
                foreach (ComponentRendererPropertyUpdatingHandler handler in _updatingHandlers[propertyName]) {
                    handler(propertyName, target, value);
                }
            }
            Adapter.SetPropertyValue(target, propertyName, metadata, value, oldValue, sourceRef);
        }

        private object GetPropertyValue(object target, string propertyName) {
            return Adapter.GetPropertyValue(target, propertyName);
        }

        private bool ClearRootItems(Control container, ContainerState state, DescriptionTreeAction action) {
            return this.ClearContainer(container, state);
        }

        /// <summary>
        /// Destroys the current root and asks the adapter to clear the container. Like root
        /// replacement, it may finish later through the callback and resume the queue.
        /// </summary>
        private bool ClearContainer(Control container, ContainerState state) {
            object current = Adapter.GetRootObject(container);
            if (current != null) {
                this.DestroyObject(container, current, state);
            }
            bool finished = false;
            Adapter.ClearContainer(container, Context, (bool resumeRequired) => {
                finished = true;
                if (resumeRequired) {
                    this.ResumeActions(container, state);
                }
            });
            return finished;
        }
    }
}
