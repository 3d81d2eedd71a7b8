using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Internal class used to represent a change tracked by the tree diff.
	/// </summary>
	internal class DescriptionTreeAction
	{
        #region Properties
        /// <summary>
        /// Action type. 
        /// </summary>
        public DescriptionTreeActionType ActionType { get; set; }

        /// <summary>
        /// Target node to update.
        /// </summary>
        public DescriptionTreeNode TargetNode { get; set; }

        /// <summary>
        /// Current node.
        /// </summary>
        public DescriptionTreeNode CurrentNode { get; set; }

        /// <summary>
        /// Property metadata of the property updated (if applicable).
        /// </summary>
        public TypeDescriptionMetadata PropertyMetadata { get; set; }

        /// <summary>
        /// Name of the property in the action.
        /// </summary>
        public string PropertyName { get; set; }

		/// <summary>
		/// Returns a property name based on the metadata and a value indicating whether
		/// to camelize the name.
		/// </summary>
		/// <param name="platform">TypeDescription platform</param>
		/// <returns>The platform-specific property name</returns>
		public string GetPlatformPropertyName(TypeDescriptionPlatform platform)
		{
			string propertyName = this.PropertyName;
			if (this.PropertyMetadata != null)
			{
				// Metadata, when present, takes priority over camelizing the raw name.
				propertyName = this.PropertyMetadata.GetPlatformName(platform);
			}
			else if (TypeDescriptionMetadata.ShouldCamelize(platform))
			{
				propertyName = TypeDescriptionMetadata.Camelize(this.PropertyName);
			}

			// FieldName property (whose metadata has a fieldNameRef) needs suffix removed
			if (propertyName.EndsWith("Ref"))
			{
				propertyName = propertyName.Substring(0, propertyName.Length - "Ref".Length);
			}
			return propertyName;
		}

		/// <summary>
		/// Old value for this property.
		/// </summary>
		public object OldValue { get; set; }

		/// <summary>
		/// New value for this property.
		/// </summary>
		public object NewValue { get; set; }

		/// <summary>
		/// Old index of this property (if applicable).
		/// </summary>
		public int OldIndex { get; set; }

		/// <summary>
		/// New index of this property (if applicable).
		/// </summary>
		public int NewIndex { get; set; }
		#endregion //Properties
    }
}
