/*
 * Registers the event args type with a constructor and a one-entry dictionary. The dictionary is
 * built once in a static field and shared across contexts.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class CustomContourValueResolverEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				 _metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		
		/// <summary>
		/// No base entries are added here, so the dictionary holds a single key, which declares
		/// ContourValues as an array of doubles.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["ContourValues"] = "Array:double";
		}
		
		public static void Register(TypeDescriptionContext context)
		{

			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CustomContourValueResolverEventArgs", () => new Infragistics.Win.Description.CustomContourValueResolverEventArgsDescription());
			context.Register("CustomContourValueResolverEventArgs", _metadata);
		}
	}
}
