using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers metadata for the type
    /// </summary>    
	public class PropertyEditorDescriptionObjectDescriptionMetadata
	{
		static Dictionary<string, string> _metadata = null;

		private static void EnsureMetadata(TypeDescriptionContext context) 
		{
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		} 

		/// <summary>
        /// Adds information about the type description to the dictionary
        /// </summary>
        /// <param name="metadata">Dictionary of information</param>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["DescriptionType"] = "String";
			// This collection entry matches the Properties entry in
			// PropertyEditorDescriptionMetadata.
			metadata["Properties"] = "Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
		} 

		/// <summary>
        /// Registers a description type
        /// </summary>
        /// <param name="context">Type description context</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PropertyEditorDescriptionObject", () =>
            {
                return new PropertyEditorDescriptionObjectDescription();
            });

            context.Register("PropertyEditorDescriptionObject", _metadata);
        }

	}
}

#pragma warning restore 1591
