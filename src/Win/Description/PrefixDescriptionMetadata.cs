using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers metadata for the type
    /// </summary>    
	public class PrefixDescriptionMetadata
	{
		static Dictionary<string, string> _metadata = null;

		private static void EnsureMetadata(TypeDescriptionContext context) 
		{
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// A context that already holds this dictionary returns here without marking it again.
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
			// Base entries go in first, so the lines below can add to them or replace any matching
			// key.
			InputGroupItemDescriptionMetadata.FillMetadata(metadata);
			// The double-underscore key carries the qualified type name as a String entry instead
			// of describing a property.
			metadata["__qualifiedNameTS"] = "String:XPrefix";
			metadata["Id"] = "String";
			metadata["AriaLabel"] = "String";
			metadata["IsHover"] = "Boolean";
			// The prefix in parentheses lists platform-specific property names; the type follows
			// after the closing parenthesis.
			metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
		} 

		/// <summary>
        /// Registers a description type
        /// </summary>
        /// <param name="context">Type description context</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Prefix", () =>
            {
                return new PrefixDescription();
            });

            context.Register("Prefix", _metadata);
        }

	}
}

#pragma warning restore 1591
