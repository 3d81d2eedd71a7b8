using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Internal class used in the processing and serialization of description objects.
	/// </summary>
	internal class DescriptionTreeBuilder
	{
		#region Methods

		/// <summary>
		/// Method returning a list of the property names to process based on the PreserveKeyOrder flag.
		/// </summary>
		/// <remarks>If the description is not marked for preserve key order, the property names will be returned in 
		/// standard order, otherwise they will be in the order they were modified.</remarks>
		/// <param name="description_">Target description object</param>
		/// <param name="preserveKeyOrder">True if the list should be returned in modified order.</param>
		/// <returns>Array with the property names.</returns>
		public static System.Reflection.PropertyInfo[] GetPropertyKeys(Description description_, bool preserveKeyOrder)
		{
			// Without preserved order, every public property is returned, and the builder then
			// filters by dirty state and type.
			System.Reflection.PropertyInfo[] keys = description_.GetType().GetProperties();

			if (preserveKeyOrder == true)
			{
				List<System.Reflection.PropertyInfo> sortedKeys = new List<System.Reflection.PropertyInfo>();
				string[] dirtyKeys = description_.GetDirtyKeysInOrder();
				Dictionary<string, System.Reflection.PropertyInfo> propLookup = new Dictionary<string, System.Reflection.PropertyInfo>();
				for (var q = 0; q < keys.Length; ++q)
					propLookup[keys[q].Name] = keys[q];

				for (var q = 0; q < dirtyKeys.Length; ++q)
				{
					// Throws KeyNotFoundException if a dirty key does not match a public property
					// name exactly.
					sortedKeys.Add(propLookup[dirtyKeys[q]]);
				}
				return sortedKeys.ToArray();
			}
			else
				return keys;
		}
		

		/// <summary>
		/// Creates a tree of nodes from a description object.
		/// </summary>
		/// <param name="context">TypeDescriptionContext to be used.</param>
		/// <param name="description_">The description object that is being serialized.</param>
		/// <returns>The description node.</returns>
		[DontObfuscate]
		public static DescriptionTreeNode CreateTree(TypeDescriptionContext context, Description description_)
		{
			return (CreateTreeWithOptions(context, description_, false));
		}

		/// <summary>
		/// Creates a tree of nodes from a description object.
		/// </summary>
		/// <param name="context">TypeDescriptionContext to be used.</param>
		/// <param name="description_">The description object that is being serialized.</param>
		/// <param name="preserveKeyOrder">Whether the tree is to be preserved in the order.</param>
		/// <returns>The resulting tree of description nodes.</returns>
		[DontObfuscate]
		public static DescriptionTreeNode CreateTreeWithOptions(TypeDescriptionContext context, Description description_, bool preserveKeyOrder)
		{
			DescriptionTreeNode node_ = new DescriptionTreeNode();

			// A null description gives a null node, which parents store as a null value.
			if (description_ == null)
				return null;


			foreach (System.Reflection.PropertyInfo keyVal_ in GetPropertyKeys(description_, preserveKeyOrder))
			{
				// "type" is always included so the node can be tagged and its metadata resolved;
				// other properties only when dirty.
				if (keyVal_.Name.ToLower() == "type" || description_.IsDirty(keyVal_.Name))
				{
					object val_ = keyVal_.GetValue(description_, null);

					// Unroll nodes
					if (val_ is Description)
						val_ = DescriptionTreeBuilder.CreateTreeWithOptions(context, (Description)val_, preserveKeyOrder);

					// Handle arrays
					if (val_ is Array)
					{
						System.Collections.IList val2_ = val_ as System.Collections.IList;
						
						object[] newVal_ = new object[val2_.Count];
						for (int i = 0; i < newVal_.Length; i++)
						{
							object val3_ = val2_[i];
							if (val3_ is Description)
							{
								DescriptionTreeNode node2_ = DescriptionTreeBuilder.CreateTreeWithOptions(context, (Description)val3_, preserveKeyOrder);
								newVal_[i] = node2_;
							}
							else
								newVal_[i] = val3_;
						}
						val_ = newVal_;
					}

					if (keyVal_.Name.ToLower() == "type")
						node_.Type = (string)val_;

					// The first letter is uppercased; for example "position" becomes "Position".
					node_.Add(ToPascal(keyVal_.Name), val_);
				}
			}
			// Metadata is attached only when a type is present; lookups use the type string and
			// each stored property name.
			if (node_.Has("type"))
			{
				string type = (string)node_.Get("type").Value;
				List<DescriptionPropertyValue> items = node_.Items();
				for (int p = 0; p < items.Count; p++)
				{
					DescriptionPropertyValue prop = items[p];
					prop.Metadata = context.GetMetadata(type, prop.PropertyName);
				}
			}
			return node_;
		}
		#endregion //Methods

		#region Private Methods

		/// <summary>
		/// Assumes a non-empty name; an empty string would fail in Substring.
		/// </summary>
		private static string ToPascal(string key_)
		{
			if (key_ == null)
				return null;
			return key_.Substring(0, 1).ToUpper() + key_.Substring(1);
		}
		#endregion //Private Methods
	}
}
