using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{	
	/// <summary>
	/// Class containing information serializing/deserializing HoleDimensionsChangedEventArgsDescription.
	/// </summary>
	public class HoleDimensionsChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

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
		/// The body is left empty because the type has no properties; registration still needs a
		/// dictionary, even an empty one.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}
		/// <summary>
		/// Registers HoleDimensionsChangedEventArgsDescription info with the context.
		/// </summary>
		/// <param name="context">The context in which to register.</param>
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("HoleDimensionsChangedEventArgs", () => new HoleDimensionsChangedEventArgsDescription());
			// An empty metadata dictionary is still registered so that the type ID can be
			// resolved.
			context.Register("HoleDimensionsChangedEventArgs", _metadata);
		}
	}
}
