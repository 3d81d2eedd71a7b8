using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    internal class DataBindingUtils
    {
        private static Dictionary<Type, object> sampleData;

        /// <summary>
        /// A callback term that creates a new quick descriptor per property value.
        /// </summary>
        /// <param name="type">The type of the property.</param>
        /// <param name="name">The name of the property.</param>
        /// <returns>A new property descriptor for the requested type, with the given name.</returns>
        public delegate PropertyDescriptor ValuePropertyDescriptorCreator(Type type, string name);

        /// <summary>
        /// Gets the item properties.
        /// </summary>
        /// <param name="bm">The Binding Menager Base.</param>
        /// <returns>The collection of Property descriptors.</returns>
        public static PropertyDescriptorCollection GetItemProperties(BindingManagerBase bm)
        {
            // Get the base item properties.
            PropertyDescriptorCollection props = bm.GetItemProperties();

            // Remove any dupliccates
            RemoveDuplicates(props);

            // First get the item type.
            CurrencyManager cm = bm as CurrencyManager;
            if (cm == null)
            {
                return props;
            }

            // Get the list behind the binding manager.
            IList list = cm.List;

            // Try and get the type from the list.
            Type type = null;
            Type listType = null;

            // When the currency manager wraps a BindingSource, the element type comes from the
            // list the BindingSource exposes, not from the BindingSource itself.
            BindingSource bs = list as BindingSource;

            if (bs != null)
            {
                // If there's a BindingSource, check the list property.
                if (bs.List != null)
                {
                    listType = bs.List.GetType();
                }
            }
            else
            {
                if (list != null)
                {
                    listType = list.GetType();
                }
            }

            // Check whether the list implements IBindingList.
            bool listIsBindingList = typeof(IBindingList).IsAssignableFrom(listType);

            // listType is null when the list or the BindingSource's inner list is null;
            // IsAssignableFrom above then returns false rather than throwing.
            if (listType != null && listType.IsGenericType)
            {
                Type genericType = listType.GetGenericTypeDefinition();
                if (genericType == typeof(BindingList<>) || genericType == typeof(List<>))
                {
                    Type[] args = listType.GetGenericArguments();
                    if (args != null && args.Length == 1 && IsKnownType(args[0]))
                    {
                        type = args[0];
                        // A generic List<T> is not an IBindingList, so this only changes anything
                        // for BindingList<T> of a known simple type; such a list then falls
                        // through to the type probes below.
                        listIsBindingList = false; // If we've found the type, ignore the list and use the type
                    }
                }
            }

            // A binding list supplies its own item properties.
            if (listIsBindingList)
            {
                return props;
            }

            // Try to get the type by other means.
            if (type == null && props.Count > 0)
            {
                // The resolved type is never returned or stored; every path below still returns
                // props unchanged.
                type = props[0].ComponentType;
            }

            // If the type is null and the list is Array.
            if (null == type && list is Array)
            {
                type = list.GetType().GetElementType();
            }

            // Still failing.
            if (null == type && list.Count > 0)
            {
                // Skips leading null items, so a list of only nulls leaves type null.
                foreach (object listObject in list)
                {
                    if (listObject != null)
                    {
                        // Get the type of the component.
                        type = listObject.GetType();
                        break;
                    }
                }
            }

            return props;
        }

        /// <summary>
        /// Checks if the given type is known to be simple from a bound value's perspective.
        /// </summary>
        /// <param name="type">The type to check.</param>
        /// <returns>True if the type is known.</returns>
        public static bool IsKnownType(Type type)
        {
            if (type == null)
            {
                return false;
            }

            if (type.IsPrimitive || typeof(DateTime) == type || typeof(DayOfWeek) == type ||
                typeof(decimal) == type || typeof(string) == type || typeof(System.Drawing.Color) == type || type.IsEnum)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Strips off the last member in a dotted string.
        /// </summary>
        /// <param name="text">The text to strip.</param>
        /// <returns>The string after the last dot.</returns>
        public static string StripMember(string text)
        {
            // Null and empty both yield an empty string; text with no dot comes back whole, and a
            // trailing dot yields an empty string.
            if (text == null || text.Length < 1)
            {
                return string.Empty;
            }

            string[] components = text.Split('.');

            int index = components.Length - 1;

            return components[index];
        }

        /// <summary>
        /// Gets an object we can do an Object.ReferenceEquals() on properly.  For example, DataRowViews can return another instance even when
        /// the same exact item is needed, so we unwrap them to provide a more reasonable comparison.
        /// </summary>
        /// <param name="listObject">The object to unwrap.</param>
        /// <returns>An unwrapped object for comparison.</returns>
        public static object GetObjectForComparison(object listObject)
        {
            // Unwrapping to the DataRow lets two views of the same row compare equal by reference.
            DataRowView rowView = listObject as DataRowView;

            if (rowView != null)
            {
                return rowView.Row;
            }

            return listObject;
        }

        /// <summary>
        /// Gets the currency manager of a given data source and data member.  If it's null, the CurrencyManager doesn't exist yet.
        /// </summary>
        /// <param name="bindingContext">The binding context.</param>
        /// <param name="dataSource">The data source.</param>
        /// <param name="dataMember">The data member.</param>
        /// <returns>The Currency Manager</returns>
        public static CurrencyManager GetCurrencyManager(BindingContext bindingContext, object dataSource, string dataMember)
        {
            // The BindingContext indexer creates the manager on first request, so null here only
            // means it is not a CurrencyManager.
            return bindingContext[dataSource, dataMember] as CurrencyManager;
        }

        /// <summary>
        /// Removes the duplicates.
        /// </summary>
        /// <param name="props">The property Descriptor Collection.</param>
        private static void RemoveDuplicates(PropertyDescriptorCollection props)
        {
            List<string> foundItems = new List<string>();

            // Just checking for name dupes.
            for (int i = props.Count - 1; i >= 0; i--)
            {
                PropertyDescriptor desc = props[i];

                if (foundItems.Contains(desc.Name))
                {
                    props.RemoveAt(i);
                }
                else
                {
                    foundItems.Add(desc.Name);
                }
            }
        }

        /// <summary>
        /// Determines whether [is data member change required] [the specified control].
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="dataSource">The data source.</param>
        /// <param name="dataMember">The data member.</param>
        /// <returns>true if requried; otherwise false.</returns>
        public static bool IsDataMemberChangeRequired(Control control, object dataSource, string dataMember)
        {
            // If we're binding on the data source alone, we can assume we need to do a data member change.
            if (string.IsNullOrEmpty(dataMember))
            {
                return true;
            }

            // Without a control there's no reason to check the data source / data memer combo
            if (control == null)
            {
                return false;
            }

            // If we're calculating a binding set during initial construction of the control, we're most definitely
            // not through making the changes yet.
            if (!control.Created)
            {
                return false;
            }

            // Only if the binding context exists
            if (control.BindingContext == null)
            {
                return false;
            }

            // The data source should never be NULL if there's data associated
            if (dataSource != null)
            {
                // Check the binding context.
                // Get the currency manager.  If NULL, we're not ready yet, so exit.
                // Otherwise, we're fine because this should be the *one* currency manager for this control.
                var cm = control.BindingContext[dataSource] as CurrencyManager;
                if (cm == null)
                {
                    return false;
                }

                // If we have a currency manager for the data source, but this is the first time seeing the data source / data member combo,
                // we need to tell the control to recalculate without the data member.
                try
                {
                    if (control.BindingContext[dataSource, dataMember] != null)
                    {
                        return false;
                    }
                }
                catch
                {
                }

                // Canary check.  Make sure the data member doesn't already exsit in the set of item properties for this currency manager
                //
                // This helps catch circumstances where DataSource and DataMember get set BEFORE the currency manager even gets associated
                // as the actual Binding Context.
                if (cm.GetItemProperties()[dataMember] != null)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
