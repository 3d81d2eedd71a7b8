/*
 * Describes WebCancelableBrowserEventArgsDetail with only a qualified name and a plain-object
 * flag, and registers that dictionary with a context. Unlike the other Register methods here, it
 * records no description constructor, which matches WebCancelableBrowserEventArgsDetailDescription
 * being abstract and so not directly creatable. EnsureMetadata builds the static dictionary once
 * and marks it seen in a context that does not already report it; there are no dependents.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class initializes meta data info for the description class. </summary>
	public class WebCancelableBrowserEventArgsDetailDescriptionMetadata
	{
		#region Infragistics Members
		private static Dictionary<string, string> _metadata;
		#endregion

		#region Private Methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
			
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:CancelableBrowserEventArgsDetail";

			metadata["__isPlainObject"] = "Boolean";
		}
		#endregion

		#region Infragistics Methods

		/// <summary>
		/// Registers this Description
		/// </summary>
		/// <param name="context">The description context</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.Register("WebCancelableBrowserEventArgsDetail", _metadata);
		}
		#endregion
	}
}
