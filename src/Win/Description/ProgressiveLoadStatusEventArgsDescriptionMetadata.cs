using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers metadata for the type
    /// </summary>    
	public class ProgressiveLoadStatusEventArgsDescriptionMetadata
	{
		static Dictionary<string, string> _metadata = null;

		private static void EnsureMetadata(TypeDescriptionContext context) 
		{
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// The same dictionary instance is registered only once per context.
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
			metadata["CurrentStatus"] = "Number:int";
		} 

		/// <summary>
        /// Registers a description type
        /// </summary>
        /// <param name="context">Type description context</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ProgressiveLoadStatusEventArgs", () =>
            {
                // A new description object is returned on every call; instances are not shared.
                return new ProgressiveLoadStatusEventArgsDescription();
            });

            context.Register("ProgressiveLoadStatusEventArgs", _metadata);
        }

	}
}

#pragma warning restore 1591
