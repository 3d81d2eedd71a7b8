using System;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// A JSON object: named children that keep the order in which their keys were first added.
	/// </summary>
	internal class JsonDictionaryObject : JsonDictionaryItem
	{
		private readonly List<string> _keys = new List<string>();
		private readonly Dictionary<string, JsonDictionaryItem> _items = new Dictionary<string, JsonDictionaryItem>();

		/// <summary>
		/// Gets or sets the child under the key. Setting a new key adds it after the existing ones;
		/// setting an existing key replaces its child in place. Getting a missing key throws.
		/// </summary>
		public JsonDictionaryItem this[string key]
		{
			get { return _items[key]; }
			set
			{
				if (!_items.ContainsKey(key))
					_keys.Add(key);
				_items[key] = value;
			}
		}

		/// <summary>
		/// Returns whether the object has a child under the key.
		/// </summary>
		public bool ContainsKey(string key)
		{
			return _items.ContainsKey(key);
		}

		/// <summary>
		/// Returns the keys in the order they were first added.
		/// </summary>
		public string[] GetKeys()
		{
			return _keys.ToArray();
		}

		internal override void WriteJson(StringBuilder sb)
		{
			sb.Append('{');
			for (int i = 0; i < _keys.Count; i++)
			{
				if (i > 0)
					sb.Append(", ");
				WriteString(sb, _keys[i]);
				sb.Append(": ");
				JsonDictionaryItem item = _items[_keys[i]];
				if (item == null)
					sb.Append("null");
				else
					item.WriteJson(sb);
			}
			sb.Append('}');
		}
	}
}
