using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// This class contains the metadata for deserialization of the serialized AssigningShapeStyleEventArgsBase type to its equivalent CLR type.
	/// </summary>
	public class AssigningShapeStyleEventArgsBaseDescriptionMetadata
	{
		/// <summary>
		/// Created once and then reused; the same instance is handed to every context.
		/// </summary>
		private static Dictionary<String, String> _metadata;

		/// <summary>
		/// Ensures the existence of the static metadata of the AssigningShapeStyleEventArgsBase type.
		/// </summary>
		/// <param name="context">The <see cref="TypeDescriptionContext"/> the metadata is registered with.</param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<String, String>();
				AssigningShapeStyleEventArgsBaseDescriptionMetadata.FillMetadata(_metadata);
			}

			// The early return keeps a context from marking this dictionary twice.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Sets the metadata of the AssigningShapeStyleEventArgsBase type
		/// </summary>
		/// <param name="metadata">The key/value pairs that describe the translation from the serialized representation to the deserialized CLR type.</param>
		internal static void FillMetadata(Dictionary<String, String> metadata)
		{
			// No properties are added here, so the metadata equals the series style base set.
			global::Infragistics.Win.Description.AssigningSeriesStyleEventArgsBaseDescriptionMetadata.FillMetadata( metadata );
		}

		/// <summary>
		/// Registers the metadata of the AssigningShapeStyleEventArgsBase type
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata(context);

			// No constructor is registered because the description class is abstract.
			context.Register( "AssigningShapeStyleEventArgsBase", _metadata );
		}
	}

	/// <summary>
	/// The properties of this clr class correspond to the serialized properties of the AssigningShapeStyleEventArgsBase type.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public abstract class AssigningShapeStyleEventArgsBaseDescription : global::Infragistics.Win.Description.AssigningSeriesStyleEventArgsBaseDescription
	{
		/// <summary>
		/// The string type of the serialized type.
		/// </summary>
		public override string Type
		{
			get { return "AssigningShapeStyleEventArgsBase"; }
		}

	}
}
