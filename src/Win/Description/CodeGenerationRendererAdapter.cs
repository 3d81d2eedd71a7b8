/*
 * Implements the component renderer interface so that, instead of live controls, a tree of
 * CodeGenerationItemBuilder objects is built inside a CodeGenerationContainer whose first child is
 * the root. Type names are resolved to runtime Types through the context's qualified-name metadata
 * or by scanning loaded assemblies, with results cached per name. Dotted property paths are walked
 * one segment at a time by the get, set and reset methods, which create intermediate sub-objects
 * when missing. Collection edits mutate list values in place. Property sets on non-builder targets
 * go to an inner adapter, and UI work is marshalled through a control.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using System.Reflection;
using System.Drawing.Imaging;
using System.Collections;

using System.Windows.Forms;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
    internal class CodeGenerationRendererAdapter : IComponentRendererAdapter
    {
        /// <summary>
        /// Control used by OnUIThread to test InvokeRequired and to queue work with BeginInvoke.
        /// </summary>
        private Control _threadOwner;
        private CodeGenerationTargetPlatforms _platform;
        private IComponentRendererAdapter _innerAdapter;
        /// <summary>
        /// Cache of resolved Types keyed by the requested name, with any suffix included. Only the
        /// assembly scans in GetTypeFromName fill it, so a name resolved directly through
        /// Type.GetType is resolved again on each call.
        /// </summary>
        private Dictionary<string, Type> _qualifiedNames = new Dictionary<string, Type>();
        public CodeGenerationRendererAdapter(CodeGenerationTargetPlatforms platform, IComponentRendererAdapter innerAdapter, Control threadOwner)
        {
            _innerAdapter = innerAdapter;
            _platform = platform;
            _threadOwner = threadOwner;
        }

        /// <summary>
        /// Resolution order is the cache, then the metadata's qualified name, then three scans of
        /// loaded assemblies. When the context has qualified-name metadata for the type, only that
        /// name is tried and the short-name scans are never reached, so a miss there returns null.
        /// </summary>
        internal Type GetTypeFromName(string type, TypeDescriptionContext context)
        {
            // Metadata is fetched before the cache check, so the context is queried even on a
            // cache hit.
            TypeDescriptionMetadata typeMetadata = context.GetMetadata(type, "_qualifiedName");
            if (_qualifiedNames.ContainsKey(type)) {
                return _qualifiedNames[type];
            }
            if (typeMetadata != null)
            {
                string qualifiedName = typeMetadata.SpecificExternalType;
                // Type.GetType returns null rather than throwing when the name cannot be resolved,
                // which sends control into the scan below.
                var objectType = Type.GetType(qualifiedName);
                if (objectType != null && objectType.Assembly != null && objectType.Assembly.FullName.Contains(".Excel"))
                {
                    // The qualified class name string gets resolved at design time to the assembly
                    // that was copied to the output directory and the types is contained within
                    // which would then cause a different issue of we've mapped to the wrong assembly.
                    objectType = null;
                }
                if (objectType == null)
                {
                    // Not resolved in this scenario, find it in our assemblies.
                    foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        // Assemblies are matched by the text of their full name. Exceptions from
                        // GetTypes are swallowed, so one assembly that fails to load only skips
                        // itself.
                        if (assembly.FullName.Contains("Infragistics") && !assembly.FullName.Contains(".Excel")) {
                            try {
                                foreach (var tp in assembly.GetTypes()) {
                                    if (tp.FullName == qualifiedName) {
                                        _qualifiedNames[type] = tp;
                                        return tp;
                                    }
                                }
                            } catch { }
                        }
                    }

                }
                // Reached with the directly resolved type, or with null when neither Type.GetType
                // nor the scan found a match.
                return objectType;
            }
            // Find Win type.
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // The first pass without metadata needs both the short name and an
                // Infragistics.Win namespace, so a Win type wins over a same-named type elsewhere
                // in the Infragistics assemblies.
                if (assembly.FullName.Contains("Infragistics") && !assembly.FullName.Contains(".Excel")) {
                    try {
                        foreach (var tp in assembly.GetTypes()) {
                            if (tp.Name == type && tp.Namespace.StartsWith("Infragistics.Win")) {
                                _qualifiedNames[type] = tp;
                                return tp;
                            }
                        }
                    } catch { }
                }
            }
            // The second pass drops the namespace test and takes the first Infragistics type with
            // that short name, in the order the assemblies are returned.
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.FullName.Contains("Infragistics") && !assembly.FullName.Contains(".Excel")) {
                    try {
                        foreach (var tp in assembly.GetTypes()) {
                            if (tp.Name == type) {
                                _qualifiedNames[type] = tp;
                                return tp;
                            }
                        }
                    } catch { }
                }
            }
            // Find a System type.
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // As a last resort, every loaded assembly is searched for a type with that short
                // name in a namespace beginning with System. This runs only when no Infragistics
                // type has the name.
                try {
                    foreach (var tp in assembly.GetTypes()) {
                        if (tp.Namespace != null && (tp.Namespace.StartsWith("System")) && tp.Name == type) {
                            _qualifiedNames[type] = tp;
                            return tp;
                        }
                    }
                } catch { }
            }
            // Nope
            return null;
        }
        #region IComponentRendererAdapter Members

        public Type GetObjectType(string type, TypeDescriptionContext context)
        {
            return GetTypeFromName(type, context);
        }

        public Type GetDescriptionObjectType(string type, TypeDescriptionContext context)
        {
            // Appends the suffix, so a request for "ArcGISOnlineMapImagery" is looked up as
            // "ArcGISOnlineMapImageryDescription".
            return GetTypeFromName(type + "Description", context);
        }

        /// <summary>
        /// Copies the colors into a List&lt;object&gt; without converting them; an empty array
        /// gives an empty list.
        /// </summary>
        public object CreateColorCollection(object[] colors)
        {
            List<object> list = new List<object>();
            for (int i = 0; i < colors.Length; i++)
            {
                list.Add(colors[i]);
            }
            return list;
        }

        public object CreateBrushCollection(object[] brushes)
        {
            List<object> list = new List<object>();
            for (int i = 0; i < brushes.Length; i++)
            {
                list.Add(brushes[i]);
            }
            return list;
        }

        /// <summary>
        /// Unlike the color and brush helpers, this returns an object[] and unboxes each element to
        /// double. An element that is not a boxed double, such as a boxed int, throws
        /// InvalidCastException.
        /// </summary>
        public object CreateDoubleCollection(object[] lengths)
        {
            List<object> list = new List<object>();
            for (int i = 0; i < lengths.Length; i++)
            {
                list.Add((double)lengths[i]);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Returns a CodeGenerationItemBuilder for the type instead of a live instance, so every
        /// object this adapter creates is a builder.
        /// </summary>
        public object CreateObject(string type, object container, TypeDescriptionContext context)
        {
            return new CodeGenerationItemBuilder(_platform, type, context, container);
        }

        /// <summary>
        /// The enum value is kept as its string and is not parsed against any enum type.
        /// </summary>
        public object CoerceToEnum(string type, TypeDescriptionContext context, string value)
        {
            return value;
        }

        /// <summary>
        /// Off the owner's thread, the action is queued with BeginInvoke and this method returns
        /// before the action runs; on the owner's thread, the action runs synchronously.
        /// </summary>
        public void OnUIThread(object container, Action action)
        {
            if(_threadOwner.InvokeRequired)
            {
                _threadOwner.BeginInvoke(action);
                return;
            }
            action();
        }

        /// <summary>
        /// With no current value, the items are copied into a new list that is set through
        /// SetPropertyValue. Otherwise the existing list is cleared and refilled, which keeps the
        /// same list instance. The value must implement IList.
        /// </summary>
        public void SetOrUpdateCollectionOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, TypeDescriptionContext context, object target, object value)
        {
            object cac = this.GetPropertyValue(target, propertyName);
            if (cac == null)
            {
                List<object> list = new List<object>();
                IList x = (IList)value;
                for (int i = 0; i < x.Count; i++)
                {
                    list.Add(x[i]);
                }
                // The previous value and the source reference are passed as null because the
                // property had no collection before.
                this.SetPropertyValue(target, propertyName, propertyMetadata, list, null, null);
            }
            else
            {
                IList list2 = (IList)value;
                IList list = (IList)cac;
                list.Clear();
                for (int i = 0; i < list2.Count; i++)
                {
                    list.Add(list2[i]);
                }
            }
        }
        /// <summary>
        /// Always false, so the path walks below create a sub-object only when the current value is
        /// null.
        /// </summary>
        private bool IsFrozen(object val) { return false; }
        /// <summary>
        /// The target must be a CodeGenerationItemBuilder; the cast throws otherwise.
        /// </summary>
        public void OnPendingRef(object target, string propertyName, TypeDescriptionMetadata propertyMetadata, DescriptionRef sourceRef)
        {
            ((CodeGenerationItemBuilder)target).OnPendingRef(propertyName, propertyMetadata, sourceRef);
        }
        /// <summary>
        /// Dotted paths are consumed one segment at a time. For "A.B.C", the value of A is read; if
        /// it is null, a builder is created and attached as A, and the walk continues on that
        /// builder with "B.C". Only the final segment receives the value. Targets that are not
        /// builders skip the walk and go to the inner adapter with the full name.
        /// </summary>
        public void SetPropertyValue(object target, string propertyName, TypeDescriptionMetadata propertyMetadata, object value, object oldValue, DescriptionRef sourceRef)
        {
            if (target is CodeGenerationItemBuilder)
            {
                // Walk down the tree until we reach the last property
                while (propertyName.Contains("."))
                {
                    string[] split = propertyName.Split('.');
                    object subObject = GetPropertyValue(target, split[0]);
                    if (subObject != null && !IsFrozen(subObject))
                    {
                        // Update property name.
                        propertyName = "";
                        // Rejoins the remaining segments, so ["A","B","C"] yields "B.C".
                        for (int i = 1; i < split.Length; i++)
                        {
                            if (i > 1) propertyName += ".";
                            propertyName += split[i];
                        }
                        // Travel down the tree
                        target = subObject;
                    }
                    else
                    {
                        subObject = ((CodeGenerationItemBuilder)target).CreateSubObjectForProperty(split[0]);
                        // Attaching the new sub-object is a single-segment call, so it recurses
                        // once without walking. It passes the leaf's metadata for the intermediate
                        // property.
                        SetPropertyValue(target, split[0], propertyMetadata, subObject, null, sourceRef);

                        // Update property name.
                        propertyName = "";
                        for (int i = 1; i < split.Length; i++)
                        {
                            if (i > 1) propertyName += ".";
                            propertyName += split[i];
                        }
                        // Travel down the tree
                        target = subObject;
                    }
                }
                ((CodeGenerationItemBuilder)target).SetPropertyValue(propertyName, propertyMetadata, value, sourceRef);
            }
            else
            {
                _innerAdapter.SetPropertyValue(target, propertyName, propertyMetadata, value, oldValue, sourceRef);
            }
        }

        /// <summary>
        /// Walks dotted paths the same way SetPropertyValue does, except that a missing
        /// intermediate is created without being attached to its parent. A read therefore never
        /// changes the tree, and it returns whatever the fresh builder reports. The target must be
        /// a builder.
        /// </summary>
        public object GetPropertyValue(object target, string propertyName)
        {
            // Walk down the tree until we reach the last property
            while (propertyName.Contains("."))
            {
                string[] split = propertyName.Split('.');
                object subObject = GetPropertyValue(target, split[0]);
                if (subObject != null)
                {
                    // Update property name.
                    propertyName = "";
                    for (int i = 1; i < split.Length; i++)
                    {
                        if (i > 1) propertyName += ".";
                        propertyName += split[i];
                    }
                    // Travel down the tree
                    target = subObject;
                }
                else
                {
                    // Created only to read through; nothing stores it.
                    subObject = ((CodeGenerationItemBuilder)target).CreateSubObjectForProperty(split[0]);
                    // Update property name.
                    propertyName = "";
                    for (int i = 1; i < split.Length; i++)
                    {
                        if (i > 1) propertyName += ".";
                        propertyName += split[i];
                    }
                    // Travel down the tree
                    target = subObject;
                }
            }
            return ((CodeGenerationItemBuilder)target).GetPropertyValue(propertyName);
        }

        /// <summary>
        /// The root is the container's first child; an empty container yields null.
        /// </summary>
        public object GetRootObject(object container)
        {
            CodeGenerationContainer cg = (CodeGenerationContainer)container;
            if (cg.ChildItems.Count <= 0) return null;
            return cg.ChildItems[0];
        }

        /// <summary>
        /// Empties the container, then calls continueActions(false) synchronously before returning.
        /// </summary>
        public void ClearContainer(object container, TypeDescriptionContext context, Action<bool> continueActions)
        {
            CodeGenerationContainer cg = (CodeGenerationContainer)container;
            if (cg.ChildItems.Count > 0)
            {
                CodeGenerationItemBuilder toStop = cg.ChildItems[0];
            }
            cg.ChildItems.Clear();
            continueActions(false);
        }

        /// <summary>
        /// Calls forItem on each element in order. A value that is neither a list nor an array,
        /// including null, means forItem is never called.
        /// </summary>
        public void ForPropertyValueItem(object target, string propertyName, Action<object> forItem)
        {
            object itemsValue = this.GetPropertyValue(target, propertyName);
            if (itemsValue is System.Collections.IList) {
                System.Collections.IList collectionList = (System.Collections.IList)itemsValue;
                for (int j = 0; j < collectionList.Count; j++)
                {
                    forItem(collectionList[j]);
                }
            } else if (itemsValue is Array) {
                object[] array = (object[])itemsValue;
                for (int j = 0; j < array.Length; j++)
                {
                    forItem(array[j]);
                }
            }
        }

        /// <summary>
        /// A list value is emptied in place, keeping the same instance.
        /// </summary>
        public void ClearCollection(object target, string propertyName, TypeDescriptionMetadata metadata)
        {
            object itemsValue = this.GetPropertyValue(target, propertyName);
            if (itemsValue is System.Collections.IList) {
                ((IList)itemsValue).Clear();
            } else if (itemsValue is Array) {
                this.SetPropertyValue(target, propertyName, metadata, null, itemsValue, null);
            }
        }

        /// <summary>
        /// A list gets the item inserted at newIndex in place. The array branch copies the elements
        /// into a list, inserts the item, and sets back a new array one longer, passing the old
        /// array as the previous value; for example, [a, b] with index 1 and item x becomes [a, x,
        /// b].
        /// </summary>
        public void AddItemToCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item)
        {
            object itemsValue = this.GetPropertyValue(target, propertyName);
            if (itemsValue is System.Collections.IList)
            {
                ((IList)itemsValue).Insert(newIndex, item);
            }
            else if (itemsValue is Array)
            {
                IList list = (IList)itemsValue;
                List<object> column = new List<object>();
                for (int i = 0; i < list.Count; i++) {
                    column.Add(list[i]);
                }
                column.Insert(newIndex, item);
                object[] array = new object[list.Count + 1];
                for (int i = 0; i < array.Length; i++)
                {
                    array[i] = column[i];
                }
                this.SetPropertyValue(target, propertyName, propertyMetadata, array, itemsValue, null);
            }
        }

        /// <summary>
        /// Walks the dotted path as SetPropertyValue does, creating and attaching missing
        /// intermediates, then resets only the last segment on the final builder.
        /// </summary>
        public void ResetPropertyOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, object target)
        {
            // Walk down the tree until we reach the last property
            while (propertyName.Contains("."))
            {
                string[] split = propertyName.Split('.');
                object subObject = GetPropertyValue(target, split[0]);
                if (subObject != null && !IsFrozen(subObject))
                {
                    // Update property name.
                    propertyName = "";
                    for (int i = 1; i < split.Length; i++)
                    {
                        if (i > 1) propertyName += ".";
                        propertyName += split[i];
                    }
                    // Travel down the tree
                    target = subObject;
                }
                else
                {
                    subObject = ((CodeGenerationItemBuilder)target).CreateSubObjectForProperty(split[0]);
                    SetPropertyValue(target, split[0], propertyMetadata, subObject, null, null);

                    // Update property name.
                    propertyName = "";
                    for (int i = 1; i < split.Length; i++)
                    {
                        if (i > 1) propertyName += ".";
                        propertyName += split[i];
                    }
                    // Travel down the tree
                    target = subObject;
                }
            }
            ((CodeGenerationItemBuilder)target).ResetPropertyValue(propertyName, propertyMetadata);
        }

        /// <summary>
        /// A list has the element at newIndex overwritten in place, and its length stays the same.
        /// </summary>
        public void ReplaceItemInCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item)
        {
            object itemsValue = this.GetPropertyValue(target, propertyName);
            if (itemsValue is System.Collections.IList) {
                ((IList)itemsValue)[newIndex] = item;
            } else if (itemsValue is Array) {
                IList list = (IList)itemsValue;
                List<object> column = new List<object>();
                for (int i = 0; i < list.Count; i++) {
                    column.Add(list[i]);
                }
                column[newIndex] = item;
                object[] array = new object[list.Count + 1];
                for (int i = 0; i < array.Length; i++)
                {
                    array[i] = column[i];
                }
                this.SetPropertyValue(target, propertyName, propertyMetadata, array, itemsValue, null);
            }
        }

        /// <summary>
        /// The new root builder is created first. The container is then emptied and given the
        /// builder as its only child, so GetRootObject returns it afterwards.
        /// </summary>
        public void ReplaceRootItem(object container, string type, TypeDescriptionContext context, Action<bool> continueActions)
        {
            object addItem = CreateObject(type, container, context);
            CodeGenerationContainer cg = (CodeGenerationContainer)container;
            if (cg.ChildItems.Count > 0) {
                CodeGenerationItemBuilder toStop = cg.ChildItems[0];
            }
            cg.ChildItems.Clear();
            cg.ChildItems.Add((CodeGenerationItemBuilder)addItem);

            continueActions(false);
        }

        /// <summary>
        /// A list drops the element at oldIndex in place. The array branch rebuilds an array one
        /// shorter and sets it back; for example, [a, b, c] with index 0 becomes [b, c].
        /// </summary>
        public void RemoveItemFromCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int oldIndex)
        {
            object itemsValue = this.GetPropertyValue(target, propertyName);
            if (itemsValue is System.Collections.IList) {
                ((IList)itemsValue).RemoveAt(oldIndex);
            } else if (itemsValue is Array) {
                IList list = (IList)itemsValue;
                List<object> column = new List<object>();
                for (int i = 0; i < list.Count; i++) {
                    column.Add(list[i]);
                }
                column.RemoveAt(oldIndex);
                object[] array = new object[list.Count - 1];
                for (int i = 0; i < array.Length; i++)
                {
                    array[i] = column[i];
                }
                this.SetPropertyValue(target, propertyName, propertyMetadata, array, itemsValue, null);
            }
        }


        /// <summary>
        /// Leaves the container empty, so GetRootObject returns null, and then continues
        /// synchronously with false.
        /// </summary>
        public void RemoveRootItem(object container, TypeDescriptionContext context, Action<bool> continueActions)
        {
            CodeGenerationContainer cg = (CodeGenerationContainer)container;
            if (cg.ChildItems.Count > 0) {
                CodeGenerationItemBuilder toStop = cg.ChildItems[0];
            }

            cg.ChildItems.Clear();
            continueActions(false);
        }

        /// <summary>
        /// Does nothing, because builders are updated as each change arrives.
        /// </summary>
        public void FlushChanges(object container)
        {
        }

        #endregion
    }
}
