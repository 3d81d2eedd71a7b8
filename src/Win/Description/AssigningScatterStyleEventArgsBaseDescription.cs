using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// This class contains the metadata for deserialization of the serialized AssigningScatterStyleEventArgsBase type to its equivalent CLR type.
	/// </summary>
	public class AssigningScatterStyleEventArgsBaseDescriptionMetadata
	{
		/// <summary>
		/// Shared across all contexts and filled lazily on first use; the same instance is what
		/// each context records as seen.
		/// </summary>
		private static Dictionary<String, String> _metadata;

		/// <summary>
		/// Ensures the existence of the static metadata of the AssigningScatterStyleEventArgsBase type.
		/// </summary>
		/// <param name="context">The <see cref="TypeDescriptionContext"/> the metadata is registered with.</param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<String, String>();
				AssigningScatterStyleEventArgsBaseDescriptionMetadata.FillMetadata(_metadata);
			}

			// MarkSeen is keyed on this shared dictionary, so a context registers the type's
			// dependencies at most once.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Sets the metadata of the AssigningScatterStyleEventArgsBase type
		/// </summary>
		/// <param name="metadata">The key/value pairs that describe the translation from the serialized representation to the deserialized CLR type.</param>
		internal static void FillMetadata(Dictionary<String, String> metadata)
		{
			// No properties are added here; the metadata equals the series style base set.
			global::Infragistics.Win.Description.AssigningSeriesStyleEventArgsBaseDescriptionMetadata.FillMetadata( metadata );
		}

		/// <summary>
		/// Registers the metadata of the AssigningScatterStyleEventArgsBase type
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata(context);

			// No constructor is registered because AssigningScatterStyleEventArgsBaseDescription
			// is abstract; only the metadata is made known under this name.
			context.Register( "AssigningScatterStyleEventArgsBase", _metadata );
		}
	}

	/// <summary>
	/// The properties of this clr class correspond to the serialized properties of the AssigningScatterStyleEventArgsBase type.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public abstract class AssigningScatterStyleEventArgsBaseDescription : global::Infragistics.Win.Description.AssigningSeriesStyleEventArgsBaseDescription
	{
		/// <summary>
		/// The string type of the serialized type.
		/// </summary>
		public override string Type
		{
			get { return "AssigningScatterStyleEventArgsBase"; }
		}

	}
}
