using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers metadata for the type
    /// </summary>    
	public class PropertyEditorDataSourceDescriptionMetadata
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
			// The parentheses give the w and wf names; the part after them declares an object data
			// reference.
			metadata["ContextRef"] = "(w:Context,wf:Context)DataRef::object";
		} 

		/// <summary>
        /// Registers a description type
        /// </summary>
        /// <param name="context">Type description context</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PropertyEditorDataSource", () =>
            {
                return new PropertyEditorDataSourceDescription();
            });

            context.Register("PropertyEditorDataSource", _metadata);
        }

	}
}

#pragma warning restore 1591
