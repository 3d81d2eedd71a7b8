using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// This class contains the metadata for deserialization of the serialized AssigningScatterStyleEventArgs type to its equivalent CLR type.
	/// </summary>
	public class AssigningScatterStyleEventArgsDescriptionMetadata
	{
		/// <summary>
		/// Built once per process and shared by every context; only the first caller fills it,
		/// later calls reuse the same dictionary instance.
		/// </summary>
		private static Dictionary<String, String> _metadata;

		/// <summary>
		/// Ensures the existence of the static metadata of the AssigningScatterStyleEventArgs type.
		/// </summary>
		/// <param name="context">The <see cref="TypeDescriptionContext"/> the metadata is registered with.</param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<String, String>();
				AssigningScatterStyleEventArgsDescriptionMetadata.FillMetadata(_metadata);
			}

			// A context that has already seen this dictionary skips the rest, so repeated Register
			// calls on one context do no further work here.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			global::Infragistics.Win.Description.HighlightingInfoDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Sets the metadata of the AssigningScatterStyleEventArgs type
		/// </summary>
		/// <param name="metadata">The key/value pairs that describe the translation from the serialized representation to the deserialized CLR type.</param>
		internal static void FillMetadata(Dictionary<String, String> metadata)
		{
			// This type adds no properties of its own, so its metadata is exactly the shape style
			// base set, inherited series properties included.
			global::Infragistics.Win.Description.AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata.FillMetadata( metadata );
		}

		/// <summary>
		/// Registers the metadata of the AssigningScatterStyleEventArgs type
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata(context);

			// The constructor is registered before the metadata so the context can build an
			// AssigningScatterStyleEventArgsDescription as soon as the type name is known.
			context.RegisterDescriptionConstructor( "AssigningScatterStyleEventArgs", () => { return new AssigningScatterStyleEventArgsDescription( ); } );
			context.Register( "AssigningScatterStyleEventArgs", _metadata );
		}
	}
}
