/*
 * Keeps, for a named reference, the list of subscribers to call when its value changes, and
 * carries the data passed around that mechanism. Each RegisterValueChanged call appends an entry
 * holding container, target object, property name and handler. The Unregister methods remove
 * entries that match on target, on target and property, or on container. NotifyChanged calls every
 * stored handler in list order with the same old and new values, and RefCount is the number of
 * stored entries.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.Collections.Generic;
using Infragistics.Portable.Runtime;

    

    

    

    internal class DescriptionRef {
        string _name;
        public DescriptionRef(string name) {
            this._name = name;
            this.ValueChangedTargets = new List<RefValueChangedTarget>();
        }

        public string Name {
            get { return this._name; }
        }
        /// <summary>
        /// Counts subscriber entries, not distinct targets.
        /// </summary>
        public int RefCount {
            get {
                return this.ValueChangedTargets.Count;
            }
        }
        internal List<RefValueChangedTarget> ValueChangedTargets {
            get;
            set;
        }
        /// <summary>
        /// This is used to track whether we have encountered a tangible value of a name reference yet, or
        /// are simply placeholders.
        /// </summary>
        public bool HasSystemValue {
            get;
            internal set;
        }






        /// <summary>
        /// Duplicates are not checked, so registering the same target and property twice stores two
        /// entries and NotifyChanged calls that handler twice.
        /// </summary>
        public void RegisterValueChanged(object container, object target, string property, DescriptionRefValueChangedEventHandler handler) {
            this.ValueChangedTargets.Add(new RefValueChangedTarget() {
                Container = container,
                Target = target,
                PropertyName = property,
                Handler = handler
            });

        }
        public void UnregisterValueChanged(object container, object target, string property) {
            // Walks backwards so RemoveAt does not shift entries not yet visited. The container
            // argument plays no part in matching; Target is compared by reference and PropertyName
            // by string value.
            for (int i = this.ValueChangedTargets.Count - 1; i >= 0; i--) {
                if (this.ValueChangedTargets[i].Target == target && this.ValueChangedTargets[i].PropertyName == property) {
                    this.ValueChangedTargets.RemoveAt(i);
                }
            }
        }
        public void UnregisterValueChangedForTarget(object target) {
            for (int i = this.ValueChangedTargets.Count - 1; i >= 0; i--) {
                if (this.ValueChangedTargets[i].Target == target) {
                    this.ValueChangedTargets.RemoveAt(i);
                }
            }
        }
        public void UnregisterValueChangedForContainer(object container) {
            for (int i = this.ValueChangedTargets.Count - 1; i >= 0; i--) {
                if (this.ValueChangedTargets[i].Container == container) {
                    this.ValueChangedTargets.RemoveAt(i);
                }
            }
        }
        public void UnregisterAll() {
            this.ValueChangedTargets.Clear();
        }
        /// <summary>
        /// Matches on target alone, the same test as UnregisterValueChangedForTarget.
        /// </summary>
        public void UnregisterAllValueChanged(object target) {
            for (int i = this.ValueChangedTargets.Count - 1; i >= 0; i--) {
                if (this.ValueChangedTargets[i].Target == target) {
                    this.ValueChangedTargets.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Each handler gets this reference as sender and its own new event args object, so a
        /// handler that changes its args does not affect the others.
        /// </summary>
        public void NotifyChanged(object oldValue, object newValue) {
            for (int i = 0; i < this.ValueChangedTargets.Count; i++) {
                this.ValueChangedTargets[i].Handler(this, new DescriptionRefValueChangedEventArgs() { OldValue = oldValue, NewValue = newValue });
            }
        }
    }

    

    internal class RefValueChangedTarget {
        public Object Target {
            get;
            set;
        }
        public string PropertyName {
            get;
            set;
        }
        public DescriptionRefValueChangedEventHandler Handler {
            get;
            set;
        }
        public object Container {
            get;
            set;
        }
    }

    

    

    /// <summary>
    /// The TS deserializer will use this mechanism to determine how a particular component reference will be provided (after creation).
    /// </summary>
    [DontObfuscate]
    public class DescriptionRefTargetInfo {
        public Object Target {
            get;
            set;
        }
        public string PropertyName {
            get;
            set;
        }
        public object Container {
            get;
            set;
        }
    }

    

    internal class DescriptionRefValueChangedEventArgs {
        public Object OldValue {
            get;
            set;
        }
        public Object NewValue {
            get;
            set;
        }
    }

}
