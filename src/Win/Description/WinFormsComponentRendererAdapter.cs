using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Creates and updates WinForms renderer objects based on managed code descriptions.
    /// </summary>
    internal class WinFormsComponentRendererAdapter : IComponentRendererAdapter
    {
        /// <summary>
        /// Caches resolved types by requested name. A failed lookup is never cached, so an unknown
        /// name rescans every loaded assembly on each call.
        /// </summary>
        Dictionary<string, Type> _qualifiedNames = new Dictionary<string, Type>();
        /// <summary>
        /// Resolves a type name to a Type. With "_qualifiedName" metadata it matches the full
        /// external name. Without it, it searches the "Fensarix." assemblies (this library and the
        /// siblings that AssemblyRef names) in three passes, from
        /// most specific to least: by simple name in an Infragistics.Win namespace, then by simple
        /// name anywhere, then by simple name in a System namespace of any assembly. Assemblies
        /// whose name contains ".Excel" are always skipped, so a duplicate type name there is never
        /// picked. Returns null when nothing matches.
        /// </summary>
        internal Type GetTypeFromName(string type, TypeDescriptionContext context)
        {
            // The metadata is read before the cache check, but a cache hit still wins over it.
            var md = context.GetMetadata(type, "_qualifiedName");
            if (_qualifiedNames.ContainsKey(type))
                return _qualifiedNames[type];
            if (md != null)
            {
                var t = md.SpecificExternalType;
                var typeRef = Type.GetType(t);
                // A type found by Type.GetType in an ".Excel" assembly is discarded so the scan
                // below can pick the matching type from another assembly.
                if (typeRef != null && typeRef.Assembly != null && typeRef.Assembly.FullName.Contains(".Excel"))
                    typeRef = null;
                if (typeRef == null)
                {
                    foreach (var item in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        if (item.FullName.StartsWith("Fensarix.") && !item.FullName.Contains(".Excel"))
                        {
                            // GetTypes can throw on assemblies that fail to load some types. Such
                            // assemblies are skipped silently so one bad assembly does not end the
                            // search.
                            try
                            {
                                foreach (Type tr in item.GetTypes())
                                {
                                    if (tr.FullName == t)
                                    {
                                        _qualifiedNames[type] = tr;
                                        return tr;
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                }
                // Only a type found by the scan is cached. A type returned directly by
                // Type.GetType is not stored.
                return typeRef;
            }
            else
            {
                foreach (var item in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (item.FullName.StartsWith("Fensarix.") && !item.FullName.Contains(".Excel"))
                    {
                        try
                        {
                            foreach (Type t in item.GetTypes())
                            {
                                // Namespace is null for types in the global namespace.
                                if (t.Name == type && t.Namespace != null &&
                                    t.Namespace.StartsWith("Infragistics.Win"))
                                {
                                    _qualifiedNames[type] = t;
                                    return t;
                                }
                            }
                        }
                        catch { }
                    }
                }
                foreach (var item in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (item.FullName.StartsWith("Fensarix.") && !item.FullName.Contains(".Excel"))
                    {
                        try
                        {
                            foreach (Type t in item.GetTypes())
                            {
                                if (t.Name == type)
                                {
                                    _qualifiedNames[type] = t;
                                    return t;
                                }
                            }
                        }
                        catch { }
                    }
                }
                // This last pass scans all assemblies, not just the "Fensarix." ones, and needs a
                // System namespace. For example, "Color" resolves here only if no library
                // type named "Color" was found first.
                foreach (var item in AppDomain.CurrentDomain.GetAssemblies())
                {
                    try
                    {
                        foreach (Type t in item.GetTypes())
                        {
                            if (t.Namespace != null && t.Namespace.StartsWith("System") &&
                                t.Name == type)
                            {
                                _qualifiedNames[type] = t;
                                return t;
                            }
                        }
                    }
                    catch { }
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the type of an object based on its name, for the current context.
        /// </summary>
        /// <returns>Returns the type of object that is requested</returns>
        /// <param name="type">The name of the type to align with the desired class of object</param>
        /// <param name="context">Type description context holding a dictionary of metadata</param>
        public Type GetObjectType(string type, TypeDescriptionContext context)
        {
            return GetTypeFromName(type, context);
        }

        /// <summary>
        /// Gets the type of an object's description based on its name, for the current context.
        /// </summary>
        /// <returns>Returns the type of object that is requested</returns>
        /// <param name="type">The name of the type to align with the desired class of object's description</param>
        /// <param name="context">Type description context holding a dictionary of metadata</param>
        public Type GetDescriptionObjectType(string type, TypeDescriptionContext context)
        {
            // The description type name is formed by suffixing; for example "Chart" looks up
            // "ChartDescription".
            return GetTypeFromName(type + "Description", context);
        }

        /// <summary>
        /// Create a color collection from an array of colors.
        /// </summary>
        /// <param name="colors">The array of colors, as objects, taken from the original description object.</param>
        /// <returns>An object to set as a color collection onto a renderer object.</returns>
        public object CreateColorCollection(object[] colors)
        {
            var cc = new ObservableCollection<System.Drawing.Color>();
            for (int i = 0; i < colors.Length; i++)
            {
                // Each element must already be a boxed System.Drawing.Color, or the unboxing cast
                // throws InvalidCastException.
                cc.Add((System.Drawing.Color)colors[i]);
            }
            return cc;
        }
        /// <summary>
        /// Create a brush collection from an array of brushes.
        /// </summary>
        /// <param name="brushes">The array of brushes, as objects, taken from the original description object.</param>
        /// <returns>An object to set as a brush collection onto a renderer object.</returns>
        public object CreateBrushCollection(object[] brushes)
        {
            var cc = new Infragistics.Win.DataVisualization.BrushCollection();
            for (int i = 0; i < brushes.Length; i++)
            {
                cc.Add((Infragistics.Win.DataVisualization.Brush)brushes[i]);
            }
            return cc;
        }
        /// <summary>
        /// Create a double collection from an array of doubles.
        /// </summary>
        /// <param name="lengths">The array of doubleas, as objects, taken from the original description object.</param>
        /// <returns>An object to set as a double collection onto a renderer object.</returns>
        public object CreateDoubleCollection(object[] lengths)
        {
            var cc = new DoubleCollection();
            for (int i = 0; i < lengths.Length; i++)
            {
                // The unboxing cast needs exactly a boxed double; a boxed int or float throws
                // InvalidCastException.
                cc.Add((double)lengths[i]);
            }
            return cc;
        }

        /// <summary>
        /// Creates an instance of an object based on its type name for the current context.
        /// </summary>
        /// <returns>Returns an instance of the requested type of object that is newly minted with default value</returns>
        /// <param name="type">The name of the type to align with the desired class of object to instantiate</param>
        /// <param name="container">A container control where the renderer object is rendering, used for invoking on the UI thread.</param>
        /// <param name="context">Type description context holding a dictionary of metadata</param>
        public object CreateObject(string type, object container, TypeDescriptionContext context)
        {
            var t = GetObjectType(type, context);
            if (t == null)
                return null;
            // Needs a public parameterless constructor. An unresolved name returns null instead of
            // throwing.
            return Activator.CreateInstance(t);
        }

        /// <summary>
        /// Convert explicitly a string value to the enum in the given context.
        /// </summary>
        /// <returns>An enum value based on the type given</returns>
        /// <param name="type">The name of the type to align with the desired enum value</param>
        /// <param name="context">Type description context holding a dictionary of metadata</param>
        /// <param name="value">The value as a string to coerce to enum, or otherwise return directly.</param>
        public object CoerceToEnum(string type, TypeDescriptionContext context, string value)
        {
            var t = GetObjectType(type, context);
            if (t != null && t.IsEnum)
            {
                // Enum.Parse is case-sensitive here and throws on names that do not match. If the
                // type is not an enum or not found, the string is returned unchanged.
                return Enum.Parse(t, value);
            }
            return value;
        }

        /// <summary>
        /// Encapsulates any code that needs to be marshalled to the UI thread
        /// </summary>
        /// <param name="container">A container control where the renderer object is rendering, used for invoking on the UI thread.</param>
        /// <param name="action">Action to invoke if needed on the UI thread</param>
        public void OnUIThread(object container, Action action)
        {
            // The container must be a WinForms Control, or the cast throws.
            Control c = (Control)container;
            if (c.InvokeRequired)
            {
                // Off the UI thread the action is queued and this method returns before it runs;
                // on the UI thread it runs synchronously.
                c.BeginInvoke(action);
                return;
            }
            action();
        }

        /// <summary>
        /// Sets or updates a collection on a given target object.
        /// 
        /// Some properties can have collections that are initialized by default, where in a binding sense, we don't
        /// want to replace them with a new collection.  If there is no existing collection, it will be created using
        /// CreateObject, but if one exists, it should be limited to clearing and replacing content.
        /// </summary>
        /// <param name="container">A container control where the renderer object is rendering, used for invoking on the UI thread.</param>
        /// <param name="propertyName">Name of property on target</param>
        /// <param name="propertyMetadata">Property metadata</param>
        /// <param name="context">Type description context holding a dictionary of metadata</param>
        /// <param name="target">The target object to set or update the collection on</param>
        /// <param name="value">The value to copy into the target collection after ensuring it exists</param>
        public void SetOrUpdateCollectionOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, TypeDescriptionContext context, object target, object value)
        {
            // A null existing value gets a new collection of the metadata's SpecificType. An
            // existing one is cleared and refilled in place, so references other code holds to it
            // stay valid.
            var existingValue = GetPropertyValue(target, propertyName);
            if (existingValue == null)
            {
                var col = (System.Collections.IList)CreateObject(propertyMetadata.SpecificType, container, context);
                var vcol = (System.Collections.IList)value;
                for (int u = 0; u < vcol.Count; u++)
                {
                    col.Add(vcol[u]);
                }
                SetPropertyValue(target, propertyName, propertyMetadata, col, null, null);
            }
            else
            {
                var vcol = (System.Collections.IList)value;
                var col = (System.Collections.IList)existingValue;
                col.Clear();
                for (int u = 0; u < vcol.Count; u++)
                {
                    col.Add(vcol[u]);
                }
            }
        }

        /// <summary>
        /// Always returns false, so the else branch of the dotted-path walk in SetPropertyValue
        /// runs only when the intermediate value is null.
        /// </summary>
        private bool IsFrozen(object val)
        {
            return false;
        }
        /// <summary>
        /// Sets the value of the property in WinForms.
        /// </summary>
        /// <param name="target">The object to set the property on</param>
        /// <param name="propertyName">The name of the property on the object</param>
        /// <param name="propertyMetadata">Full metadata about the property</param>
        /// <param name="value">The value to set</param>
        /// <param name="oldValue">The last known versio of the value, used for associating events and detaching them</param>
        /// <param name="sourceRef">The item to which this object refers</param>
        public void SetPropertyValue(object target, string propertyName, TypeDescriptionMetadata propertyMetadata, object value, object oldValue, DescriptionRef sourceRef)
        {
            // Walks a dotted path one segment at a time. For example, "Axis.Title.Text" first
            // resolves Axis, then sets "Title.Text" on it. A null intermediate is created with its
            // property type's parameterless constructor and assigned back before descending.
            while (propertyName.Contains("."))
            {
                var parts = propertyName.Split('.');
                var o = GetPropertyValue(target, parts[0]);
                if (o != null && !IsFrozen(o))
                {
                    propertyName = "";
                    for(int z = 1; z < parts.Length; z ++)
                    {
                        if (z > 1)
                            propertyName += ".";
                        propertyName += parts[z];
                    }
                    target = o;
                }
                else
                {
                    o = Activator.CreateInstance(GetPropertyType(target, parts[0]));
                    // The leaf's propertyMetadata is reused for the intermediate assignment.
                    SetPropertyValue(target, parts[0], propertyMetadata, o, null, sourceRef);
                    propertyName = "";
                    for (int z = 1; z < parts.Length; z++)
                    {
                        if (z > 1)
                            propertyName += ".";
                        propertyName += parts[z];
                    }
                    target = o;
                }
            }
            var p = target.GetType().GetProperty(propertyName);
            if (p == null)
            {
                // A name that is not a property is treated as an event. A delegate value
                // subscribes it. A null value with a delegate oldValue unsubscribes. Names that
                // are neither are ignored silently.
                var ev = target.GetType().GetEvent(propertyName);
                if (ev != null)
                {
                    if (value != null && value is Delegate)
                    {
                        ev.AddEventHandler(target, (Delegate)value);
                    }
                    else if (value == null && oldValue != null)
                    {
                        ev.RemoveEventHandler(target, (Delegate)oldValue);
                    }
                    
                }
                return;
            }
            // JSON arrays arrive as object[]; a typed array property gets a copy of its own type.
            if (value is object[] && p.PropertyType.IsArray && !p.PropertyType.IsInstanceOfType(value))
            {
                var items = (object[])value;
                var typed = Array.CreateInstance(p.PropertyType.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++)
                {
                    typed.SetValue(items[i], i);
                }
                value = typed;
            }
            // Throws if the value's type is not assignable to the property type.
            p.SetValue(target, value, null);
        }

        /// <summary>
        /// Gets the value of the property in WinForms dereferencing a named object accessor.
        /// </summary>
        /// <param name="target">The object from which to fetch the specified property</param>
        /// <param name="propertyName">The name of the property that we need the value of</param>
        /// <returns>The property value from the object</returns>
        public object GetPropertyValue(object target, string propertyName)
        {
            // Same dotted-path walk as SetPropertyValue: a null intermediate is created and
            // assigned back before descending.
            while (propertyName.Contains("."))
            {
                var parts = propertyName.Split('.');
                var o = GetPropertyValue(target, parts[0]);
                if (o != null)
                {
                    propertyName = "";
                    for (int z = 1; z < parts.Length; z++)
                    {
                        if (z > 1)
                            propertyName += ".";
                        propertyName += parts[z];
                    }
                    target = o;
                }
                else
                {
                    o = Activator.CreateInstance(GetPropertyType(target, parts[0]));
                    SetPropertyValue(target, parts[0], null, o, null, null);
                    propertyName = "";
                    for (int z = 1; z < parts.Length; z++)
                    {
                        if (z > 1)
                            propertyName += ".";
                        propertyName += parts[z];
                    }
                    target = o;
                }
            }
            // Throws NullReferenceException if the final property does not exist.
            return target.GetType().GetProperty(propertyName).GetValue(target, null);
        }

        /// <summary>
        /// Returns the root object of the container.
        /// </summary>
        /// <param name="container">The container with which to get the root object.</param>
        /// <returns>Returns the root object of the container.</returns>
        public object GetRootObject(object container)
        {
            // The root is taken to be the first child control of the container; an empty container
            // gives null.
            var ctrl = (Control)container;
            if (ctrl.Controls.Count <= 0)
                return null;
            return ctrl.Controls[0];
        }

        private Type GetPropertyType(object target, string propertyName)
        {
            return target.GetType().GetProperty(propertyName).PropertyType;
        }

        /// <summary>
        /// Clears the container of all of its child elements, that is to say it removes any currently rendered root element.
        /// </summary>
        /// <param name="container">The container to remove any root elements from.</param>
        /// <param name="context">The type description context with which to remove the item.</param>
        /// <param name="continueActions">When complete, tell the emission that it can continue rendering its items by invoking this Action.</param>
        public void ClearContainer(object container, TypeDescriptionContext context, Action<bool> continueActions)
        {
            // Hides and disposes only the first child; any other children are removed by Clear
            // without being disposed.
            var ctrl = (Control)container;
            var oldRoot = ctrl.Controls.Count > 0 ? ctrl.Controls[0] : null;
            if (oldRoot != null)
            {
                oldRoot.Hide();
                oldRoot.Dispose();
            }
            ctrl.Controls.Clear();
            // Continuation runs synchronously, always with false.
            continueActions(false);
        }

        /// <summary>
        /// Iterates an item by some action in a collection property value on a target object.
        /// </summary>
        /// <param name="target">The target object with which to get the property value to iterate on.</param>
        /// <param name="propertyName">The name of the property on the target to iterate on.</param>
        /// <param name="forItem">An action for each item, representing the part of the algorithm that requires iteration.</param>
        public void ForPropertyValueItem(object target, string propertyName, Action<object> forItem)
        {
            var val = GetPropertyValue(target, propertyName);
            if (val is System.Collections.IList)
            {
                var lst = (System.Collections.IList)val;
                for (int op = 0; op < lst.Count; op++)
                {
                    forItem(lst[op]);
                }
            }
            else if (val is Array)
            {
                // The cast to object[] works only for reference-type element arrays. Array
                // covariance lets a string[] pass, but an int[] throws InvalidCastException.
                var lst = (object[])val;
                for (int op = 0; op < lst.Length; op++)
                {
                    forItem(lst[op]);
                }
            }
        }

        /// <summary>
        /// Removes all items from a collection property value on a target object.
        /// </summary>
        /// <param name="target">The target object with which to get the property value to align with the collection.</param>
        /// <param name="propertyName">The name of the property on the target that needs to have its collection cleared.</param>
        /// <param name="metadata">Metadata for purposes of setting a property directly as an array</param>
        public void ClearCollection(object target, string propertyName, TypeDescriptionMetadata metadata)
        {
            var val = GetPropertyValue(target, propertyName);
            if (val is System.Collections.IList && !(val is Array))
            {
                var lst = (System.Collections.IList)val;
                lst.Clear();
            }
            else if (val is Array)
            {
                // Arrays are not cleared in place. The property is set to null with the old array
                // as oldValue.
                SetPropertyValue(target, propertyName, metadata, null, val, null);
            }
        }

        /// <summary>
        /// Inserts an item into a collection property value on any target object at a given index.
        /// </summary>
        /// <param name="propertyName">The name of the property on the target object that needs to have an item inserted.</param>
        /// <param name="propertyMetadata">Property metadata in the event the type refers to an arrat and we need to create a new one</param>
        /// <param name="target">The target object to which the property value that the collection belongs to.</param>
        /// <param name="newIndex">The index at which the new item needs to be inserted.</param>
        /// <param name="item">The new item to insert into the collection.</param>
        public void AddItemToCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item)
        {
            var val = GetPropertyValue(target, propertyName);
            var targetType = GetPropertyType(target, propertyName);
            // et is computed but not used.
            Type et = targetType.GetElementType();
            if (val is System.Collections.IList && !(val is Array))
            {
                var lst = (System.Collections.IList)val;
                lst.Insert(newIndex, item);
            }
            else if (val is Array)
            {
                // Arrays are fixed size, so a new array one longer is built with the item at
                // newIndex. It replaces the old array through SetPropertyValue. For example, [a,b]
                // with newIndex 1 gives [a,item,b].
                var lst = (System.Collections.IList)val;
                
                List<object> items = new List<object>();
                for (int z = 0; z < lst.Count; z ++)
                {
                    items.Add(lst[z]);
                }
                items.Insert(newIndex, item);
                // Activator.CreateInstance on an array type with a length creates the array, and
                // the cast requires reference-type elements.
                var oo = (object[])Activator.CreateInstance(targetType, lst.Count + 1);
                for (int z = 0; z < oo.Length; z ++)
                {
                    oo[z] = items[z];
                }
                SetPropertyValue(target, propertyName, propertyMetadata, oo ,val, null);
            }
        }

        /// <summary>
        /// Resets a property to its initial value on the target
        /// </summary>
        /// <param name="container">The root container being referenced.</param>
        /// <param name="propertyName">The name of the property on the target object.</param>
        /// <param name="propertyMetadata">Property metadata used to get the property value as a reference</param>
        /// <param name="target">The object from which the property value to be cleared.</param>
        public void ResetPropertyOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, object target)
        {
            // no reset story in the WinForms adapter.
        }

        /// <summary>
        /// Replaces an item in a collection property value on any target object at a given index.
        /// </summary>
        /// <param name="propertyName">The name of the property on the target object that needs to have an item replaced.</param>
        /// <param name="propertyMetadata">Property metadata in the event the type refers to an arrat and we need to create a new one</param>
        /// <param name="target">The target object to which the property value that the collection belongs to.</param>
        /// <param name="newIndex">The index at which the replacement item must be placed.</param>
        /// <param name="item">The item that replaces the previous value at the index of the collection within the property value.</param>
        public void ReplaceItemInCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item)
        {
            var val = GetPropertyValue(target, propertyName);
            var targetType = GetPropertyType(target, propertyName);
            Type et = targetType.GetElementType();
            if (val is System.Collections.IList)
            {
                var lst = (System.Collections.IList)val;
                lst[newIndex] = item;
            }
            else if (val is Array)
            {
                var lst = (System.Collections.IList)val;

                List<object> items = new List<object>();
                for (int z = 0; z < lst.Count; z++)
                {
                    items.Add(lst[z]);
                }
                items[newIndex] = item;
                // A new array of the same length is built with the slot replaced, so holders of
                // the old array do not see the change.
                var oo = (object[])Activator.CreateInstance(targetType, lst.Count);
                for (int z = 0; z < oo.Length; z++)
                {
                    oo[z] = items[z];
                }
                SetPropertyValue(target, propertyName, propertyMetadata, oo, val, null);
            }
        }

        /// <summary>
        /// Replaces the root item from a container with a new item, useful when the root item ends up being useless as it is already
        /// rendered and we now need the typed instance for it.
        /// </summary>
        /// <param name="container">The container for the origin rendered element.</param>
        /// <param name="type">The type of root element to create.</param>
        /// <param name="context">The TypeDescriptionContext used for creating the new element.</param>
        /// <param name="continueActions">When complete, tell the emission that it can continue rendering its items by invoking this Action.</param>
        public void ReplaceRootItem(object container, string type, TypeDescriptionContext context, Action<bool> continueActions)
        {
            // The new root is created before the old children are cleared. The old root is removed
            // but, unlike in ClearContainer, not hidden or disposed.
            object elem = CreateObject(type, container, context);
            var ctrl = (Control)container;
            var oldRoot = ctrl.Controls.Count > 0 ? ctrl.Controls[0] : null;
            ctrl.Controls.Clear();
            if (elem is Control)
            {
                ((Control)elem).Dock = DockStyle.Fill;
                ctrl.Controls.Add((Control)elem);
                ((Control)elem).Show();
            }
            continueActions(false);
        }

        /// <summary>
        /// Removes an item from a collection property value on any target object at a given index.
        /// </summary>
        /// <param name="propertyName">The name of the property on the target object that needs to have an item removed.</param>
        /// <param name="propertyMetadata">Property metadata in the event the type refers to an arrat and we need to create a new one</param>
        /// <param name="target">The target object to which the property value that the collection belongs to.</param>
        /// <param name="oldIndex">The index at which the old item needs to be removed.</param>
        public void RemoveItemFromCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int oldIndex)
        {
            var val = GetPropertyValue(target, propertyName);
            var targetType = GetPropertyType(target, propertyName);
            Type et = targetType.GetElementType();
            if (val is System.Collections.IList && !(val is Array))
            {
                var lst = (System.Collections.IList)val;
                lst.RemoveAt(oldIndex);
            }
            else if (val is Array)
            {
                var lst = (System.Collections.IList)val;

                List<object> items = new List<object>();
                for (int z = 0; z < lst.Count; z++)
                {
                    items.Add(lst[z]);
                }
                items.RemoveAt(oldIndex);
                // An empty array throws at items.RemoveAt before the length would go negative.
                var oo = (object[])Activator.CreateInstance(targetType, lst.Count - 1);
                for (int z = 0; z < oo.Length; z++)
                {
                    oo[z] = items[z];
                }
                SetPropertyValue(target, propertyName, propertyMetadata, oo, val, null);
            }
        }

        /// <summary>
        /// Removes an root item from a container.
        /// </summary>
        /// <param name="container">The container for the origin rendered element.</param>
        /// <param name="context">The TypeDescriptionContext used for creating the new element.</param>
        /// <param name="continueActions">When complete, tell the emission that it can continue rendering its items by invoking this Action.</param>
        public void RemoveRootItem(object container, TypeDescriptionContext context, Action<bool> continueActions)
        {
            var ctrl = (Control)container;
            var oldRoot = ctrl.Controls.Count > 0 ? ctrl.Controls[0] : null;
            if (oldRoot != null)
            {
                oldRoot.Hide();
                oldRoot.Dispose();
            }
            ctrl.Controls.Clear();
            continueActions(false);
        }

        /// <summary>
        /// Flushes any changes staged, including tree visitation and shift actions.
        /// </summary>
        /// <param name="container">The root container being referenced.</param>
        public void FlushChanges(object container)
        {
            
        }

        /// <summary>
        /// When needed, will notify the adapter that there is a pending action  with which the root container of the renderer
        /// object must be effected.
        /// </summary>
        /// <param name="target">The target to set the property value on that is awaiting a reference.</param>
        /// <param name="propertyName">The property name to set the property on that is awaiting a reference.</param>
        /// <param name="propertyMetadata">The property metadata to set the property on that is awaiting a reference.</param>
        /// <param name="sourceRef">A description reference to the source object, useful for pending setting.</param>
        public void OnPendingRef(object target, string propertyName, TypeDescriptionMetadata propertyMetadata, DescriptionRef sourceRef)
        {
        }
    }
}
