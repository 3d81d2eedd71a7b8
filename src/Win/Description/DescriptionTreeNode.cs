using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Internal class representing a node of a description tree.
	/// </summary>
	internal class  DescriptionTreeNode
	{
        #region Properties

        /// <summary>Gets/Sets node id.</summary>
        public long Id { get; set; }

        // Static node id
        private static long NextId;

		#endregion //Properties

		#region Private Members
		private List<DescriptionPropertyValue> _items = new List<DescriptionPropertyValue>();
		/// <summary>
		/// Keys are lowercased, so lookups ignore case while the list keeps the original name and
		/// insertion order.
		/// </summary>
		private Dictionary<string, DescriptionPropertyValue> _map = new Dictionary<string, DescriptionPropertyValue>();
		#endregion //Private Members

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="DescriptionTreeNode"/> class.
		/// </summary>
		public DescriptionTreeNode()
		{
			// Each new node takes the next counter value, so ids are unique until the counter
			// wraps.
			this.Id = NextId;
			NextId++;
			if (NextId >= Int64.MaxValue)
				NextId = 0;
		}
		#endregion //Constructor

		#region Methods

		/// <summary>
		/// Returns a cloned copy of this node.
		/// </summary>
		/// <returns>A <see cref="DescriptionTreeNode"/></returns>
		public DescriptionTreeNode Clone()
		{
			DescriptionTreeNode copy = new DescriptionTreeNode();
			// The copy keeps the source id, replacing the fresh one from the constructor, so diffs
			// can match copies to originals.
			copy.Id = this.Id;
			copy.Type = this.Type;
			for (int l = 0; l < _items.Count; l++)
			{
				string key = _items[l].PropertyName;
                TypeDescriptionMetadata md = _items[l].Metadata;
				object val = _items[l].Value;
				// Child nodes and node elements in arrays are cloned deeply; other values are
				// shared by reference.
				if (val is DescriptionTreeNode)
					val = ((DescriptionTreeNode)val).Clone();
				else if (val is Array)
				{
					// The cast assumes arrays in a tree are object[], as produced by the tree
					// builder.
					object[] javaScriptValue = (object[])val;
					object[] clonedValue = new object[javaScriptValue.Length];
					for (int p = 0; p < javaScriptValue.Length; p++)
					{
						if (javaScriptValue[p] is DescriptionTreeNode)
							clonedValue[p] = ((DescriptionTreeNode)javaScriptValue[p]).Clone();
						else
							clonedValue[p] = javaScriptValue[p];
					}
					val = clonedValue;
				}
				copy.AddWithMeta(key, val, md);
			}
			return copy;
		}

		/// <summary>
		/// Gets or sets the type of the node.
		/// </summary>
		public string Type
		{
			get;
			set;
		}

        /// <summary>
        /// Adds a new property to the node.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value to be assigned.</param>
        public void Add(string propertyName, object value)
        {
            DescriptionPropertyValue pair = new DescriptionPropertyValue();
            pair.PropertyName = propertyName;
            pair.Value = value;
            // Adding a name that is already present under any casing throws ArgumentException,
            // which leaves both stores unchanged.
            _map.Add(propertyName.ToLower(), pair);
            _items.Add(pair);
        }

        /// <summary>
        /// Adds a new property to the node.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value to be assigned</param>
        /// <param name="meta">Metadata for the property</param>
        public void AddWithMeta(string propertyName, object value, TypeDescriptionMetadata meta)
        {
            DescriptionPropertyValue pair = new DescriptionPropertyValue();
            pair.PropertyName = propertyName;
            pair.Value = value;
            pair.Metadata = meta;
            _map.Add(propertyName.ToLower(), pair);
            _items.Add(pair);
        }

        /// <summary>
        /// Updates or adds a new property to the node.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Vallue to be assigned.</param>
        public void Update(string propertyName, object value)
        {
            if (_map.ContainsKey(propertyName.ToLower()))
                _map[propertyName.ToLower()].Value = value;
            else
                Add(propertyName, value);
        }

        /// <summary>
        /// Updates or adds a new property to the node.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value to be assigned.</param>
        /// <param name="meta">Metadata for the property.</param>
        public void UpdateWithMeta(string propertyName, object value, TypeDescriptionMetadata meta)
        {
            if (_map.ContainsKey(propertyName.ToLower()))
                _map[propertyName.ToLower()].Value = value;
            else
                AddWithMeta(propertyName, value, meta);
        }

        /// <summary>
        /// Retrieves a property from the node.
        /// </summary>
        /// <param name="propertyName">Name of the property to be retrieved.</param>
        /// <returns>The stored property.</returns>
        public DescriptionPropertyValue Get(string propertyName)
		{
			// Throws KeyNotFoundException for an absent property; call Has first.
			return _map[propertyName.ToLower()];
		}

        /// <summary>
        /// Checks if the node has a certain property.
        /// </summary>
        /// <param name="propertyName">Name of the property to check for.</param>
        /// <returns>True, if the node has the property, otherwise false.</returns>
        public bool Has(string propertyName)
		{
			return _map.ContainsKey(propertyName.ToLower());
		}

        /// <summary>
        /// Removes a property from the node.
        /// </summary>
        /// <param name="propertyName">Name of the property to remove.</param>
        public void Remove(string propertyName)
        {
            if (_map.ContainsKey(propertyName.ToLower()))
            {
                DescriptionPropertyValue pair = _map[propertyName.ToLower()];
                _map.Remove(propertyName.ToLower());
                // The list removes the same instance by reference, keeping both stores in step.
                _items.Remove(pair);
            }
        }

        /// <summary>
        /// Clears the contents of the node.
        /// </summary>
        public void Clear()
        {
            _map.Clear();
            _items.Clear();
        }

        /// <summary>
        /// Returns the properties stored in the node.
        /// </summary>
        /// <returns>A list of PropertyValue</returns>
        public List<DescriptionPropertyValue> Items()
        {
            // Returns the live list, so callers that change it bypass the lookup map.
            return _items;
        }
		#endregion //Methods
    }
}
