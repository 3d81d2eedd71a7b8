using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// This class contains the metadata for deserialization of the serialized AssigningShapeStyleEventArgs type to its equivalent CLR type.
	/// </summary>
	public class AssigningShapeStyleEventArgsDescriptionMetadata
	{
		/// <summary>
		/// Lazily filled on first use and shared afterwards by every context.
		/// </summary>
		private static Dictionary<String, String> _metadata;

		/// <summary>
		/// Ensures the existence of the static metadata of the AssigningShapeStyleEventArgs type.
		/// </summary>
		/// <param name="context">The <see cref="TypeDescriptionContext"/> the metadata is registered with.</param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<String, String>();
				AssigningShapeStyleEventArgsDescriptionMetadata.FillMetadata(_metadata);
			}

			// Repeated registration on the same context returns here without further work.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			global::Infragistics.Win.Description.HighlightingInfoDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Sets the metadata of the AssigningShapeStyleEventArgs type
		/// </summary>
		/// <param name="metadata">The key/value pairs that describe the translation from the serialized representation to the deserialized CLR type.</param>
		internal static void FillMetadata(Dictionary<String, String> metadata)
		{
			// The metadata is the series shape style set, including the stroke and radius entries.
			global::Infragistics.Win.Description.AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata.FillMetadata( metadata );
		}

		/// <summary>
		/// Registers the metadata of the AssigningShapeStyleEventArgs type
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata(context);

			// The constructor is registered under the same name the Type property returns.
			context.RegisterDescriptionConstructor( "AssigningShapeStyleEventArgs", () => { return new AssigningShapeStyleEventArgsDescription( ); } );
			context.Register( "AssigningShapeStyleEventArgs", _metadata );
		}
	}

	/// <summary>
	/// The properties of this clr class correspond to the serialized properties of the AssigningShapeStyleEventArgs type.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class AssigningShapeStyleEventArgsDescription : global::Infragistics.Win.Description.AssigningSeriesShapeStyleEventArgsBaseDescription
	{
		/// <summary>
		/// The string type of the serialized type.
		/// </summary>
		public override string Type
		{
			// This name must match the name passed to the context in Register.
			get { return "AssigningShapeStyleEventArgs"; }
		}

	}
}
