/*
 * Tracks the components created for one container under numeric ids, keeping id-to-object and
 * object-to-id maps together with optional reference names, each id's parent ids and each parent's
 * child ids. AddComponent fills all of these and publishes a name through the supplied callback.
 * RemoveComponent reverses it: it first asks the renderer to destroy children that no other parent
 * owns, then withdraws the name. GetComponentId answers -1 for objects it does not know.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.Collections.Generic;
using System.Windows.Forms;

    /// <summary>
    /// Contains state about the Script result relating to only one container.
    /// </summary>
    internal class ContainerState {
        /// <summary>
        /// Gets/sets the container to which this renderer is rendering.
        /// </summary>
        public Control Container {
            get;
            set;
        }
        Dictionary<long, object> _components = new Dictionary<long, object>();
        Dictionary<object, long> _ids = new Dictionary<object, long>();
        Dictionary<long, string> _componentNames = new Dictionary<long, string>();
        /// <summary>
        /// A component may be added under several parents, and its set collects each one, including
        /// negative ids. RemoveComponent uses this set to decide whether a child is shared.
        /// </summary>
        Dictionary<long, HashSet<long>> _parentIds = new Dictionary<long, HashSet<long>>();
        Dictionary<long, List<long>> _children = new Dictionary<long, List<long>>();
        public void AddComponent(object container, long id, object component, DescriptionTreeNode fromNode, Action<object, string, object, bool> provideRefValue, long parentId) {
            if (fromNode.Has("Name")) {
                this._componentNames[id] = (string)fromNode.Get("Name").Value;
                provideRefValue(container, this._componentNames[id], component, false);
            }
            this._components[id] = component;
            this._ids[component] = id;
            if (!this._parentIds.ContainsKey(id)) {
                this._parentIds[id] = new HashSet<long>();
            }
            this._parentIds[id].Add(parentId);
            // A negative parent id records no child entry, so RemoveComponent never treats such a
            // component as anyone's child.
            if (parentId >= 0) {
                if (!this._children.ContainsKey(parentId)) {
                    this._children[parentId] = new List<long>();
                }
                this._children[parentId].Add(id);
            }
        }
        public bool HasComponent(long id) {
            return this._components.ContainsKey(id);
        }
        public bool HasComponentObject(object component) {
            return this._ids.ContainsKey(component);
        }
        public object GetComponent(long id) {
            return this._components[id];
        }
        public void RemoveComponent(ComponentRenderer renderer, Control container, long id, Action<object, string, bool> removeRefValue) {
            if (this._children.ContainsKey(id)) {
                var subs = this._children[id];
                for (int i = 0; i < subs.Count; i++) {
                    // A child is destroyed only when it has no recorded parents or its one parent
                    // is the id being removed; a child also listed under another parent is left in
                    // place.
                    if (!this._parentIds.ContainsKey(subs[i]) || this._parentIds[subs[i]].Count < 1 || this._parentIds[subs[i]].Count == 1 && this._parentIds[subs[i]].Contains(id)) {
                        if (this._components.ContainsKey(subs[i])) {
                            renderer.DestroyObject(container, this._components[subs[i]], this);
                        }
                    }
                }
                this._children.Remove(id);
            }
            // The indexer throws KeyNotFoundException if this id was never added.
            var compObj = this._components[id];
            this._ids.Remove(compObj);
            this._components.Remove(id);
            if (this._parentIds.ContainsKey(id)) {
                this._parentIds.Remove(id);
            }
            if (this._componentNames.ContainsKey(id)) {
                string refName = this._componentNames[id];
                this._componentNames.Remove(id);
                removeRefValue(container, refName, false);
            }
        }

        /// <summary>
        /// -1 marks an object that was not added here.
        /// </summary>
        internal long GetComponentId(object current) {
            if (this._ids.ContainsKey(current)) {
                return this._ids[current];
            }
            return -1;
        }
    }







}
