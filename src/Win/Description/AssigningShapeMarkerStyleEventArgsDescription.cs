using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// This class contains the metadata for deserialization of the serialized AssigningShapeMarkerStyleEventArgs type to its equivalent CLR type.
	/// </summary>
	public class AssigningShapeMarkerStyleEventArgsDescriptionMetadata
	{
		/// <summary>
		/// Created and filled once, then shared by every context that registers this type.
		/// </summary>
		private static Dictionary<String, String> _metadata;

		/// <summary>
		/// Ensures the existence of the static metadata of the AssigningShapeMarkerStyleEventArgs type.
		/// </summary>
		/// <param name="context">The <see cref="TypeDescriptionContext"/> the metadata is registered with.</param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<String, String>();
				AssigningShapeMarkerStyleEventArgsDescriptionMetadata.FillMetadata(_metadata);
			}

			// A context that already saw this dictionary stops here and skips marking it again.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Sets the metadata of the AssigningShapeMarkerStyleEventArgs type
		/// </summary>
		/// <param name="metadata">The key/value pairs that describe the translation from the serialized representation to the deserialized CLR type.</param>
		internal static void FillMetadata(Dictionary<String, String> metadata)
		{
			// This type adds no properties; its metadata is the shape style base set, which in
			// turn holds the series style set.
			global::Infragistics.Win.Description.AssigningShapeStyleEventArgsBaseDescriptionMetadata.FillMetadata( metadata );
		}

		/// <summary>
		/// Registers the metadata of the AssigningShapeMarkerStyleEventArgs type
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata(context);

			// Registering the constructor lets the context create the concrete
			// AssigningShapeMarkerStyleEventArgsDescription for this type name.
			context.RegisterDescriptionConstructor( "AssigningShapeMarkerStyleEventArgs", () => { return new AssigningShapeMarkerStyleEventArgsDescription( ); } );
			context.Register( "AssigningShapeMarkerStyleEventArgs", _metadata );
		}
	}

	/// <summary>
	/// The properties of this clr class correspond to the serialized properties of the AssigningShapeMarkerStyleEventArgs type.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class AssigningShapeMarkerStyleEventArgsDescription : global::Infragistics.Win.Description.AssigningShapeStyleEventArgsBaseDescription
	{
		/// <summary>
		/// The string type of the serialized type.
		/// </summary>
		public override string Type
		{
			// This name must match the one used for the constructor and the metadata in Register.
			get { return "AssigningShapeMarkerStyleEventArgs"; }
		}

	}
}
