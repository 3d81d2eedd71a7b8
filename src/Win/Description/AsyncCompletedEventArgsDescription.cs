using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// This class contains the metadata for deserialization of the serialized AsyncCompletedEventArgs type to its equivalent CLR type.
	/// </summary>
	public class AsyncCompletedEventArgsDescriptionMetadata
	{
		/// <summary>
		/// Shared by every context; for this type it always stays empty.
		/// </summary>
		private static Dictionary<String, String> _metadata;

		/// <summary>
		/// Ensures the existence of the static metadata of the AsyncCompletedEventArgs type.
		/// </summary>
		/// <param name="context">The <see cref="TypeDescriptionContext"/> the metadata is registered with.</param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<String, String>();
				AsyncCompletedEventArgsDescriptionMetadata.FillMetadata(_metadata);
			}

			// Even an empty dictionary is tracked per context, so repeated calls return here.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Sets the metadata of the AsyncCompletedEventArgs type
		/// </summary>
		/// <param name="metadata">The key/value pairs that describe the translation from the serialized representation to the deserialized CLR type.</param>
		internal static void FillMetadata(Dictionary<String, String> metadata)
		{
		}

		/// <summary>
		/// Registers the metadata of the AsyncCompletedEventArgs type
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata(context);

			// The type has no serialized properties, but the constructor lets the context still
			// create an instance by name.
			context.RegisterDescriptionConstructor( "AsyncCompletedEventArgs", () => { return new AsyncCompletedEventArgsDescription( ); } );
			context.Register( "AsyncCompletedEventArgs", _metadata );
		}
	}

	/// <summary>
	/// The properties of this clr class correspond to the serialized properties of the AsyncCompletedEventArgs type.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class AsyncCompletedEventArgsDescription : global::Infragistics.Win.Description.Description
	{
		/// <summary>
		/// The string type of the serialized type.
		/// </summary>
		public virtual string Type
		{
			// This name must match the one used in Register.
			get { return "AsyncCompletedEventArgs"; }
		}

	}
}
